/*
 * Binds Bing Maps pushpins, polylines and polygons, together with the option objects that
 * configure them. Each options class is created as an empty JavaScript object literal, and its
 * properties read or write fields of that object by name. A filled-in instance can therefore be
 * passed as the options argument of an entity constructor or of SetOptions. Entity getters and
 * setters call the matching methods on the JavaScript object. Dash arrays are converted between C#
 * int arrays and the space-separated strings that the JavaScript side holds.
 */
using TalnoFen.WebSharper;
using TalnoFen.WebSharper.Core.Attributes;

namespace TalnoFen.WebSharper.Bing
{
    #region Pushpin

    public class PushpinOptions
    {
        /// <summary>
        /// The "{}" template makes the instance a plain object literal, so only the fields set
        /// through the properties below are present on it.
        /// </summary>
        [Inline("{}")]
        public PushpinOptions() { }

        /// <summary>
        /// Each setter is wrapped in void, so the emitted assignment evaluates to undefined rather
        /// than to the assigned value.
        /// </summary>
        public virtual int ZIndex { [Inline("$this.zIndex")] get { return 0; } [Inline("void ($this.zIndex = $value)")] set { } }

        public virtual int Width { [Inline("$this.width")] get { return 0; } [Inline("void ($this.width = $value)")] set { } }

        public virtual bool Visible { [Inline("$this.visible")] get { return true; }[Inline("void ($this.visible = $value)")] set { } }

        public virtual string TypeName { [Inline("$this.typeName")] get { return ""; } [Inline("void ($this.typeName = $value)")] set { } }

        public virtual Point TextOffset { [Inline("$this.textOffset")] get { return new Point(); } [Inline("void ($this.textOffset = $value)")] set { } }

        public virtual string Text { [Inline("$this.text")] get { return ""; } [Inline("void ($this.text = $value)")] set { } }

        public virtual int Height { [Inline("$this.height")] get { return 0; } [Inline("void ($this.height = $value)")] set { } }

        public virtual string Icon { [Inline("$this.icon")] get { return ""; } [Inline("void ($this.icon = $value)")] set { } }

        public virtual bool Draggable { [Inline("$this.draggable")] get { return true; } [Inline("void ($this.draggable = $value)")] set { } }

        public virtual Point Anchor { [Inline("$this.anchor")] get { return new Point(); } [Inline("void ($this.anchor = $value)")] set { } }
    }

    public class Pushpin : Entity
    {
        /// <summary>
        /// The options parameter is typed object, so a PushpinOptions instance, or any object
        /// carrying the same fields, goes straight to the JavaScript constructor.
        /// </summary>
        [Inline("new Microsoft.Maps.Pushpin($0,$1)")]
        public Pushpin(Location location, object options) { }

        /// <summary>
        /// Without options, the pushpin gets whatever defaults the JavaScript constructor applies.
        /// </summary>
        [Inline("new Microsoft.Maps.Pushpin($0)")]
        public Pushpin(Location location) { }

        internal Pushpin() { }

        [Inline("$this.toString()")]
        public virtual string ToString() { return ""; }

        /// <summary>
        /// $1 refers to the options argument, because $this stands for the receiver, and the object
        /// is handed straight to the JavaScript setOptions method.
        /// </summary>
        [Inline("$this.setOptions($1)")]
        public virtual void SetOptions(object options) { }

        [Inline("$this.setLocation($1)")]
        public virtual void SetLocation(Location location) { }

        [Inline("$this.getZIndex()")]
        public virtual int GetZIndex() { return 0; }

        [Inline("$this.getWidth()")]
        public virtual int GetWidth() { return 0; }

        [Inline("$this.getVisible()")]
        public virtual bool GetVisible() { return true; }

        [Inline("$this.getTypeName()")]
        public virtual string GetTypeName() { return ""; }

        [Inline("$this.getTextOffset()")]
        public virtual Point GetTextOffset() { return new Point(); }

        [Inline("$this.getText()")]
        public virtual string GetText() { return ""; }

        [Inline("$this.getLocation()")]
        public virtual Location GetLocation() { return new Location(); }

        [Inline("$this.getHeight()")]
        public virtual int GetHeight() { return 0; }

        [Inline("$this.getIcon()")]
        public virtual string GetIcon() { return ""; }

        [Inline("$this.getAnchor()")]
        public virtual Point GetAnchor() { return new Point(); }

    }

    #endregion        

    #region Polyline

    /// <summary>
    /// Built the same way as PushpinOptions: an empty object literal whose fields are set one
    /// property at a time before it is passed to a Polyline.
    /// </summary>
    public class PolylineOptions
    {
        [Inline("{}")]
        public PolylineOptions() { }

        /// <summary>
        /// The getter returns undefined when no dash array was set. Otherwise it splits the stored
        /// string on single spaces and maps each part to a number, so "4 2" reads back as [4, 2].
        /// The setter joins the array with spaces, turning [4, 2] into "4 2".
        /// </summary>
        public virtual int[] StrokeDashArray { [Inline("($this.strokeDashArray === undefined ? undefined : $this.strokeDashArray.split(' ').map(Number))")] get { return new int[] { }; } [Inline("$this.strokeDashArray = $1.join(' ')")] set { } }

        public virtual bool Visible { [Inline("$this.visible")] get { return true; } [Inline("void ($this.visible = $value)")] set { } }

        public virtual double StrokeThickness { [Inline("$this.strokeThickness")] get { return 0.0; } [Inline("void ($this.strokeThickness = $value)")] set { } }

        public virtual Color StrokeColor { [Inline("$this.strokeColor")] get { return new Color(); } [Inline("void ($this.strokeColor = $value)")] set { } }
    }

    public class Polyline : Entity
    {
        /// <summary>
        /// The locations array goes to the JavaScript constructor as is, and options may be a
        /// PolylineOptions object.
        /// </summary>
        [Inline("new Microsoft.Maps.Polyline($0,$1)")]
        public Polyline(Location[] locations, object options) { }

        [Inline("new Microsoft.Maps.Polyline($0)")]
        public Polyline(Location[] locations) { }

        internal Polyline() { }

        [Inline("$this.toString()")]
        public virtual string ToString() { return ""; }

        [Inline("$this.setOptions($1)")]
        public virtual void SetOptions(object options) { }

        [Inline("$this.setLocations($1)")]
        public virtual void SetLocations(Location[] locations) { }

        [Inline("$this.getVisible()")]
        public virtual bool GetVisible() { return true; }

        [Inline("$this.getStrokeThickness()")]
        public virtual double GetStrokeThickness() { return 0.0; }

        /// <summary>
        /// Splits the string returned by getStrokeDashArray on spaces and maps each part to a
        /// number, so "3 1 3" becomes [3, 1, 3].
        /// </summary>
        [Inline("$this.getStrokeDashArray().split(' ').map(Number)")]
        public virtual int[] GetStrokeDashArray() { return new int[] { }; }

        [Inline("$this.getStrokeColor()")]
        public virtual Color GetStrokeColor() { return new Color(); }

        [Inline("$this.getLocations()")]
        public virtual Location[] GetLocations() { return new Location[] { }; }
    }

    #endregion

    #region Polygon

    public class PolygonOptions
    {
        [Inline("{}")]
        public PolygonOptions() { }

        /// <summary>
        /// Uses the same conversion as PolylineOptions.StrokeDashArray: an unset value reads as
        /// undefined, "5 5" reads as [5, 5], and writing [5, 5] stores "5 5".
        /// </summary>
        public virtual int[] StrokeDashArray { [Inline("($this.strokeDashArray === undefined ? undefined : $this.strokeDashArray.split(' ').map(Number))")] get { return new int[] { }; } [Inline("$this.strokeDashArray = $1.join(' ')")] set { } }

        public virtual bool Visible { [Inline("$this.visible")] get { return true; } [Inline("void ($this.visible = $value)")] set { } }

        public virtual double StrokeThickness { [Inline("$this.strokeThickness")] get { return 0.0; } [Inline("void ($this.strokeThickness = $value)")] set { } }

        public virtual Color StrokeColor { [Inline("$this.strokeColor")] get { return new Color(); } [Inline("void ($this.strokeColor = $value)")] set { } }

        /// <summary>
        /// Of the options shown here, FillColor is the only field that a polygon adds over a
        /// polyline.
        /// </summary>
        public virtual Color FillColor { [Inline("$this.fillColor")] get { return new Color(); } [Inline("void ($this.fillColor = $value)")] set { } }
    }

    public class Polygon : Entity
    {
        [Inline("new Microsoft.Maps.Polygon($0,$1)")]
        public Polygon(Location[] locations, object options) { }

        [Inline("new Microsoft.Maps.Polygon($0)")]
        public Polygon(Location[] locations) { }

        internal Polygon() { }

        [Inline("$this.toString()")]
        public virtual string ToString() { return ""; }

        [Inline("$this.setOptions($1)")]
        public virtual void SetOptions(object options) { }

        [Inline("$this.setLocations($1)")]
        public virtual void SetLocations(Location[] locations) { }

        [Inline("$this.getVisible()")]
        public virtual bool GetVisible() { return true; }

        [Inline("$this.getStrokeThickness()")]
        public virtual double GetStrokeThickness() { return 0.0; }

        /// <summary>
        /// Reads the dash pattern the same way as Polyline.GetStrokeDashArray, turning "2 4" into
        /// [2, 4].
        /// </summary>
        [Inline("$this.getStrokeDashArray().split(' ').map(Number)")]
        public virtual int[] GetStrokeDashArray() { return new int[] { }; }

        [Inline("$this.getStrokeColor()")]
        public virtual Color GetStrokeColor() { return new Color(); }

        [Inline("$this.getLocations()")]
        public virtual Location[] GetLocations() { return new Location[] { }; }

        [Inline("$this.getFillColor()")]
        public virtual Color GetFillColor() { return new Color(); }
    }

    #endregion
}
