/*
 * Plain full-width URL record; IsIFrame is false when the stored flag is empty.
 */
using EVVEVAN.Redesign.Configuration.Repository;

namespace EVVEVAN.Redesign.Configuration.Repository.Model
{
    public class FullWidthEntity
    {
        public string Url { get; set; }
        public string Content { get; set; }
        public bool IsIFrame { get; set; }
    }
}
