/*
 * Plain record holding a filter's name and URL, copied from a stored component filter row.
 */
using EVVEVAN.Redesign.Configuration.Repository;

namespace EVVEVAN.Redesign.Configuration.Repository.Model
{
    public class CodeComponentFilterEntity
    {
        public string FilterName { get; set; }
        public string FilterUrl { get; set; }
    }
}
