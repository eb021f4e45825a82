/*
 * Names a correction type and gathers the CorrectDebitore records of that type in a collection
 * that starts as an empty HashSet.
 */
namespace QuariDor
{
    using System.Collections.Generic;
    
    public class CorrectDebitoreType
    {
        public CorrectDebitoreType()
        {
            this.ent_CorrectDebitore = new HashSet<CorrectDebitore>();
        }
    
        public int id { get; set; }
        public string name { get; set; }
    
        public virtual ICollection<CorrectDebitore> ent_CorrectDebitore { get; set; }
    }
}
