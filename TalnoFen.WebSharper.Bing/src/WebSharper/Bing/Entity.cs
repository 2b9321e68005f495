using TalnoFen.WebSharper;

namespace TalnoFen.WebSharper.Bing
{
    /// <summary>
    /// Base of the shapes the map control draws (Pushpin, Polyline, Polygon). Mouse events hand
    /// one back as their target.
    /// </summary>
    public class Entity
    {
        internal Entity() { }
    }

    /// <summary>
    /// A map control colour. Instances come from the script, so the constructor is internal.
    /// </summary>
    public class Color
    {
        internal Color() { }
    }

    namespace Resources.Scripts
    {
        /// <summary>
        /// Names the map control script, which Location requires.
        /// </summary>
        public class MapControl
        {
        }
    }
}
