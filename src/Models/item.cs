/*
 * Sellable part row linked to one company through comp_Id and the virtual company navigation;
 * quantity may be null.
 */
namespace autoparts.Models
{
    using System;

	public partial class item
	{
		public int I_Id { get; set; }
		public string iname { get; set; }
		public string icolor { get; set; }
		public int comp_Id { get; set; }
		public int iprice { get; set; }
		public Nullable<int> quantity { get; set; }
		public string warranty { get; set; }
	
		public virtual company company { get; set; }
	}
}
