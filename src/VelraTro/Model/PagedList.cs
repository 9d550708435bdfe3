/*
 * Holds one page of items plus Total, the count across all pages.
 */
using System.Collections.Generic;

namespace VelraTro.Model
{
    public class PagedList<T>
    {
        public List<T> Items { get; set; }
        public int Total { get; set; }
    }
}
