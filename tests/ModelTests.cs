/*
 * Checks the entity classes with xUnit by building small graphs by hand and then reading them
 * back. Each test links parents and children both ways, then walks down the collections and up the
 * references. The last test instead joins plain-key records to users and companies with a LINQ
 * join.
 */
namespace MingleBoxProject.Tests
{
    using System.Linq;
    using MingleBoxProject.Models;
    using Xunit;
    
    /// <summary>
    /// One test a job: each links the real entity classes both ways by hand, as the example does, and walks them back.
    /// </summary>
    public class ModelTests
    {
        [Fact]
        public void StateListsCitiesAndCityListsUsersAndCompanies()
        {
            var state = new tblState { stateid = 1, statename = "Gujarat" };
            var city = new tblCity { cityid = 1, cirtyname = "Surat", stateid = 1, tblState = state };
            var lone = new tblCity { cityid = 2, cirtyname = "Port Blair" };
            // Only the city is added to the state. The user and the company hang off the city,
            // each with a reference back to it.
            state.tblCities.Add(city);
            city.tblUserRegs.Add(new tblUserReg { uid = 1, uname = "Asha", cid = 1, tblCity = city });
            city.tblCompanyRegs.Add(new tblCompanyReg { compid = 1, compname = "Acme Soft", cid = 1, tblCity = city });
    
            // Single throws unless the collection holds exactly one city, so this line also checks
            // the count.
            var found = state.tblCities.Single();
            Assert.Equal("Asha", found.tblUserRegs.Single().uname);
            Assert.Equal("Acme Soft", found.tblCompanyRegs.Single().compname);
            // Assert.Same checks object identity. Going down from state to city to company and
            // back up through tblCity.tblState must return the very same state instance.
            Assert.Same(state, found.tblCompanyRegs.Single().tblCity.tblState);
            // A city built without links has a null tblState. Its user collection is empty rather
            // than null, since Assert.Empty fails on a null collection.
            Assert.Null(lone.tblState);
            Assert.Empty(lone.tblUserRegs);
        }
    
        [Fact]
        public void CompanyListsItsProjects()
        {
            var acme = new tblCompanyReg { compid = 1, compname = "Acme Soft" };
            acme.tblProjects.Add(new tblProject { proid = 1, protitle = "Online shop", compid = 1, tblCompanyReg = acme });
            acme.tblProjects.Add(new tblProject { proid = 2, protitle = "Blog", compid = 1, tblCompanyReg = acme });
    
            // Sequence equality compares element by element in order. So this also checks that the
            // projects enumerate in the order they were added.
            Assert.Equal(new[] { "Online shop", "Blog" }, acme.tblProjects.Select(p => p.protitle));
        }
    
        [Fact]
        public void TechnologyListsCategoriesAndCategoryListsProjects()
        {
            var tech = new tblTech { techid = 1, techname = "ASP.NET" };
            var cate = new tblProjectCate { procatid = 1, procatname = "Web portals", techid = 1, tblTech = tech };
            tech.tblProjectCates.Add(cate);
            cate.tblProjects.Add(new tblProject { proid = 1, protitle = "Online shop", procatid = 1, tblProjectCate = cate });
    
            var project = tech.tblProjectCates.Single().tblProjects.Single();
            Assert.Equal("Online shop", project.protitle);
            Assert.Equal("ASP.NET", project.tblProjectCate.tblTech.techname);
        }
    
        [Fact]
        public void ProjectListsItsBids()
        {
            var shop = new tblProject { proid = 1, protitle = "Online shop" };
            var blog = new tblProject { proid = 2, protitle = "Blog" };
            shop.tblBids.Add(new tblBid { bidid = 1, proid = 1, userid = 1, tblProject = shop });
            shop.tblBids.Add(new tblBid { bidid = 2, proid = 1, userid = 2, tblProject = shop });
    
            // The expected array is int?[] because userid is Nullable<int>. The order must match
            // the order in which the bids were added.
            Assert.Equal(new int?[] { 1, 2 }, shop.tblBids.Select(b => b.userid));
            Assert.Empty(blog.tblBids);
        }
    
        [Fact]
        public void ExamCategoryListsItsQuestions()
        {
            var csharp = new tbExamCategory { catid = 1, catname = "C#" };
            csharp.tblQueAns.Add(new tblQueAn { queid = 1, que = "Keyword for a constant?", opA = "const", opB = "let", opC = "var", opD = "fix", ans = "const", catid = 1, tbExamCategory = csharp });
    
            var question = csharp.tblQueAns.Single();
            // Here ans holds the text of the correct option ("const"), so it equals opA.
            Assert.Equal(question.opA, question.ans);
            Assert.Equal("C#", question.tbExamCategory.catname);
            // The question's catid equals the category's key only because both were set by hand to
            // 1.
            Assert.Equal(csharp.catid, question.catid);
        }
    
        [Fact]
        public void RecordsJoinToUserAndCompanyThroughPlainKeys()
        {
            var users = new[] { new tblUserReg { uid = 1, uname = "Asha" }, new tblUserReg { uid = 2, uname = "Ravi" } };
            var companies = new[] { new tblCompanyReg { compid = 1, compname = "Acme Soft" } };
            var exam = new tblExam { examid = 1, ecatid = 1, userid = 2, marks = 8 };
            var job = new tblEmployement { empid = 1, empstatus = true, userid = 1, companyid = 1 };
            var feedback = new tblFeedback { fid = 1, feedback = "Good team", userid = 2, compid = 1 };
            var forum = new tblForum { forumid = 1, fque = "Remote work?", fans = "Yes", userid = 1, companyid = 1 };
            // Pulls the user and company keys from three records. Each record names them a little
            // differently: feedback uses compid where the others use companyid.
            var keys = new (int? userid, int? companyid)[] { (job.userid, job.companyid), (feedback.userid, feedback.compid), (forum.userid, forum.companyid) };
    
            // This is an inner join, so a record whose key is null or has no match is dropped
            // instead of throwing. Results follow the order of keys: (1,1) gives Asha@Acme Soft,
            // (2,1) gives Ravi@Acme Soft, and (1,1) gives Asha@Acme Soft again.
            var joined = from k in keys
                         join u in users on k.userid equals u.uid
                         join c in companies on k.companyid equals c.compid
                         select u.uname + "@" + c.compname;
            Assert.Equal(new[] { "Asha@Acme Soft", "Ravi@Acme Soft", "Asha@Acme Soft" }, joined);
            // The exam has no company key, so its user is looked up on its own. Single throws
            // unless exactly one user has uid 2.
            Assert.Equal("Ravi", users.Single(u => u.uid == exam.userid).uname);
        }
    }
}
