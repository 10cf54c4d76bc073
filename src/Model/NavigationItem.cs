/*
 * Plain navigation entry copied from a stored row; Order defaults to 0 and IsVisible to true when
 * stored values are empty.
 */
using EVVEVAN.Redesign.Configuration.Repository;

namespace EVVEVAN.Redesign.Configuration.Repository.Model
{
    public class NavigationItem
    {
        public string DisplayName { get; set; }
        public string Path { get; set; }
        public string Pattern { get; set; }
        public int Order { get; set; }
        public bool IsVisible { get; set; }
    }
}
