/*
 * Builds an in-memory graph of a state, its cities, users, companies, projects, bids and exam
 * questions, then prints lines by walking the navigation properties. Each parent–child link is
 * made by hand in three steps: the child's key, the child's reference to the parent, and an Add to
 * the parent's collection. The printing walks down through the collections and back up through the
 * references. Exam, employment, feedback and forum records carry only integer keys, so the two
 * lookup lambdas resolve them against the user and company arrays.
 */
namespace MingleBoxProject.Example
{
    using System;
    using System.Linq;
    using MingleBoxProject.Models;
    
    /// <summary>
    /// Builds a small portal graph by hand, linking each relation both ways, and prints it by walking the navigations.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            var state = new tblState { stateid = 1, statename = "Gujarat" };
            var ahmedabad = new tblCity { cityid = 1, cirtyname = "Ahmedabad", stateid = 1, tblState = state };
            var surat = new tblCity { cityid = 2, cirtyname = "Surat", stateid = 1, tblState = state };
            var lone = new tblCity { cityid = 3, cirtyname = "Port Blair" };
            state.tblCities.Add(ahmedabad); state.tblCities.Add(surat);
            var asha = new tblUserReg { uid = 1, uname = "Asha", cid = 1, tblCity = ahmedabad };
            var ravi = new tblUserReg { uid = 2, uname = "Ravi", cid = 3, tblCity = lone };
            ahmedabad.tblUserRegs.Add(asha); lone.tblUserRegs.Add(ravi);
            var acme = new tblCompanyReg { compid = 1, compname = "Acme Soft", cid = 2, tblCity = surat };
            surat.tblCompanyRegs.Add(acme);
    
            var tech = new tblTech { techid = 1, techname = "ASP.NET" };
            var cate = new tblProjectCate { procatid = 1, procatname = "Web portals", techid = 1, tblTech = tech };
            tech.tblProjectCates.Add(cate);
            var shop = new tblProject { proid = 1, protitle = "Online shop", budjet = 50000m, compid = 1, procatid = 1, tblCompanyReg = acme, tblProjectCate = cate };
            var blog = new tblProject { proid = 2, protitle = "Blog", compid = 1, procatid = 1, tblCompanyReg = acme, tblProjectCate = cate };
            foreach (var p in new[] { shop, blog }) { acme.tblProjects.Add(p); cate.tblProjects.Add(p); }
            // Shop ends with 2 bids and blog with 0. The bids' userid values 1 and 2 match asha
            // and ravi only by number, because no reference to a user is set.
            shop.tblBids.Add(new tblBid { bidid = 1, proid = 1, userid = 1, tblProject = shop });
            shop.tblBids.Add(new tblBid { bidid = 2, proid = 1, userid = 2, tblProject = shop });
    
            var csharp = new tbExamCategory { catid = 1, catname = "C#" };
            csharp.tblQueAns.Add(new tblQueAn { queid = 1, que = "Keyword for a constant?", opA = "const", opB = "let", opC = "var", opD = "fix", ans = "const", catid = 1, tbExamCategory = csharp });
            csharp.tblQueAns.Add(new tblQueAn { queid = 2, que = "Base type of all types?", opA = "int", opB = "object", opC = "string", opD = "void", ans = "object", catid = 1, tbExamCategory = csharp });
    
            var users = new[] { asha, ravi };
            var companies = new[] { acme };
            // First throws if no user has a matching uid. A null id never equals an int uid, so
            // passing a null id also throws.
            Func<int?, string> user = id => users.First(u => u.uid == id).uname;
            Func<int?, string> company = id => companies.First(c => c.compid == id).compname;
            var exam = new tblExam { examid = 1, ecatid = 1, userid = 1, marks = 8, edate = new DateTime(2026, 12, 1) };
            var job = new tblEmployement { empid = 1, empdate = "2026-12-05", empstatus = true, userid = 1, companyid = 1 };
            var feedback = new tblFeedback { fid = 1, feedback = "Good team", userid = 2, compid = 1 };
            var forum = new tblForum { forumid = 1, fque = "Remote work?", fans = "Yes", userid = 2, companyid = 1 };
    
            // For Surat, the line reads "Gujarat / Surat: users [], companies [Acme Soft]". For
            // Port Blair, it reads "(no state) / Port Blair: users [Ravi], companies []".
            foreach (var c in state.tblCities.Concat(new[] { lone }))
                Console.WriteLine((c.tblState == null ? "(no state)" : c.tblState.statename) + " / " + c.cirtyname + ": users [" + string.Join(", ", c.tblUserRegs.Select(u => u.uname)) + "], companies [" + string.Join(", ", c.tblCompanyRegs.Select(x => x.compname)) + "]");
            foreach (var p in acme.tblProjects)
                Console.WriteLine(acme.compname + " posts " + p.protitle + " in " + p.tblProjectCate.procatname + " (" + p.tblProjectCate.tblTech.techname + "), budjet " + (p.budjet.HasValue ? p.budjet.ToString() : "not set") + ", " + p.tblBids.Count + " bids");
            foreach (var q in csharp.tblQueAns)
                Console.WriteLine(q.tbExamCategory.catname + ": " + q.que + " -> " + q.ans);
            // With userid 1 and ecatid 1, this prints "exam: Asha scored 8 in C#".
            Console.WriteLine("exam: " + user(exam.userid) + " scored " + exam.marks + " in " + (csharp.catid == exam.ecatid ? csharp.catname : "?"));
            Console.WriteLine("employment: " + user(job.userid) + " at " + company(job.companyid) + " since " + job.empdate);
            // Feedback names its company key compid, unlike the companyid used by job and forum.
            // This line prints "feedback: Ravi on Acme Soft: Good team".
            Console.WriteLine("feedback: " + user(feedback.userid) + " on " + company(feedback.compid) + ": " + feedback.feedback);
            Console.WriteLine("forum: " + user(forum.userid) + " asked " + company(forum.companyid) + " \"" + forum.fque + "\" -> " + forum.fans);
        }
    }
}
