/*
 * Vehicle post entity that holds listing details, a Status string that Addcar sets to
 * "unapproved", and the owner's customer id in CID. Posts1 and Post1 link posts to each other, and
 * Purchases holds this post's purchases.
 */
namespace DorveLor.Models
{
    using System;
    using System.Collections.Generic;
    
    public class Posts
    {
        public Posts()
        {
            // Both collections start empty, so a new post has non-null navigation collections.
            this.Posts1 = new HashSet<Posts>();
            this.Purchases = new HashSet<Purchase>();
        }
    
        public int Id { get; set; }
        public string Model { get; set; }
        public string Make { get; set; }
        public Nullable<int> Year { get; set; }
        public string Engine { get; set; }
        public string Registration { get; set; }
        public Nullable<int> Price { get; set; }
        public string Location { get; set; }
        public string Type { get; set; }
        public string Status { get; set; }
        public Nullable<int> CID { get; set; }
    
        public virtual ICollection<Posts> Posts1 { get; set; }
        public virtual Posts Post1 { get; set; }
        public virtual ICollection<Purchase> Purchases { get; set; }
    }
}
