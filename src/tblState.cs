/*
 * Names one state and collects its cities; the city collection starts empty, not null, when
 * constructed.
 */
namespace MingleBoxProject.Models
{
    using System.Collections.Generic;
    
    public class tblState
    {
        public tblState()
        {
            this.tblCities = new HashSet<tblCity>();
        }
    
        public int stateid { get; set; }
        public string statename { get; set; }
    
        public virtual ICollection<tblCity> tblCities { get; set; }
    }
}
