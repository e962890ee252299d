// Stand-in for the outside scheduling library: only what src/ uses.
namespace MindFusion.Scheduling
{
    public class Resource
    {
        public string Name { get; set; }
    }

    public class Location
    {
        public string Name { get; set; }
    }
}
