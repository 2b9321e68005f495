/*
 * Binds two Bing Maps JavaScript value types, a pixel point and a latitude/longitude location, to
 * C# classes. Each member carries an Inline template giving the JavaScript to emit, and the C#
 * bodies only return default values. In the templates, $this is the receiver, and $0 and $1 are
 * the arguments of constructors and static methods.
 */
using TalnoFen.WebSharper;
using TalnoFen.WebSharper.Core.Attributes;

namespace TalnoFen.WebSharper.Bing
{
	#region Point

    public class Point
    {
        [Inline("new Microsoft.Maps.Point($0,$1)")]
        public Point(double x, double y) { }

        internal Point() { }

        /// <summary>
        /// Joins the two coordinates with a comma and no space, so a point at x 3, y 4 gives "3,4".
        /// </summary>
        [Inline("($this.x+','+$this.y)")]
        public virtual string ToUrlString() { return ""; }

        [Inline("$this.toString()")]
        public virtual string ToString() { return ""; }

        [Inline("$this.clone()")]
        public virtual Point Clone() { return new Point(); }

        /// <summary>
        /// This static copy passes the given point to clonePoint, whereas Clone calls clone on the
        /// instance itself.
        /// </summary>
        [Inline("Microsoft.Maps.Point.clonePoint($0)")]
        public static Point clone(Point pixel) { return new Point(); }

        [Inline("Microsoft.Maps.Point.areEqual($0,$1)")]
        public static bool AreEqual(Point pixel1, Point pixel2) { return true; }

		public virtual double X { [Inline("$this.x")] get { return 0; } }

		public virtual double Y { [Inline("$this.y")] get { return 0; } }
    }

    #endregion

    #region Location

    /// <summary>
    /// Requires the MapControl script resource wherever Location is used.
    /// </summary>
    [Require(typeof(Resources.Scripts.MapControl))]
    public class Location
    {
        [Inline("new Microsoft.Maps.Location($0,$1)")]
        public Location(double latitude, double longitude) { }

        internal Location() { }

        [Inline("($this.latitude+','+$this.longitude)")]
        public virtual string ToUrlString() { return ""; }

        [Inline("$this.toString()")]
        public virtual string ToString() { return ""; }

        [Inline("$this.clone()")]
        public virtual Location Clone() { return new Location(); }

        [Name("clone")]
        [Inline("Microsoft.Maps.Location.cloneLocation($0)")]
        public static Location clone(Location location) { return new Location(); }

        [Inline("Microsoft.Maps.Location.areEqual($0,$1)")]
        public static bool AreEqual(Location location1, Location location2) { return true; }

		[Inline("$this.latitude")]
        public virtual double Latitude { get { return 0.0; } }

		[Inline("$this.longitude")]
        public virtual double Longitude {get { return 0.0; } }
    }

    #endregion
}
