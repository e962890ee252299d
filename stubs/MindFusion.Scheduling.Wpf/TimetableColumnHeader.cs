// Stand-in for the outside scheduling library: only what src/ uses.
using System.Windows.Controls;

namespace MindFusion.Scheduling.Wpf
{
    /// <summary>
    /// The header over one resource's day columns. It has no template of its own:
    /// the application's style gives it its look.
    /// </summary>
    public class TimetableColumnHeader : Control
    {
        public Resource Resource { get; set; }
    }
}
