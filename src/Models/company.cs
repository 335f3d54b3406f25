/*
 * Manufacturer row. Its items set starts empty, so new companies can take items without a null
 * check.
 */
namespace autoparts.Models
{
    using System.Collections.Generic;

    public partial class company
    {
        public company()
        {
            this.items = new HashSet<item>();
        }

        public int comp_Id { get; set; }
        public string comp_name { get; set; }

        public virtual ICollection<item> items { get; set; }
    }
}
