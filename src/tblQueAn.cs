/*
 * Holds one question with four option texts, an answer text, an optional category key and a
 * tbExamCategory reference.
 */
namespace MingleBoxProject.Models
{
    using System;
    
    public class tblQueAn
    {
        /// <summary>
        /// The constructor sets nothing, since this class has no collections to prepare.
        /// </summary>
        public tblQueAn()
        {
        }
    
        public int queid { get; set; }
        public string que { get; set; }
        public string opA { get; set; }
        public string opB { get; set; }
        public string opC { get; set; }
        public string opD { get; set; }
        public string ans { get; set; }
        public Nullable<int> catid { get; set; }
    
        public virtual tbExamCategory tbExamCategory { get; set; }
    }
}
