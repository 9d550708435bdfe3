using System.Collections.Generic;

namespace VelraTro.Model
{
    /// <summary>
    /// One page of a list, with the count of all its items.
    /// </summary>
    public class PagedList<T>
    {
        public List<T> Items { get; set; }
        public int Total { get; set; }
    }
}
