/*
 * Entity that pairs a post with a customer through nullable PostID and PurchaserID values and
 * navigation properties to both.
 */
namespace DorveLor.Models
{
    using System;
    
    public class Purchase
    {
        public int Id { get; set; }
        public Nullable<int> PostID { get; set; }
        public Nullable<int> PurchaserID { get; set; }
    
        public virtual Customer Customer { get; set; }
        public virtual Posts Post { get; set; }
    }
}
