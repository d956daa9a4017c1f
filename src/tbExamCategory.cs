namespace MingleBoxProject.Models
{
    using System.Collections.Generic;
    
    /// <summary>
    /// An exam category groups the multiple-choice questions whose catid holds its key.
    /// </summary>
    public class tbExamCategory
    {
        public tbExamCategory()
        {
            this.tblQueAns = new HashSet<tblQueAn>();
        }
    
        public int catid { get; set; }
        public string catname { get; set; }
    
        public virtual ICollection<tblQueAn> tblQueAns { get; set; }
    }
}
