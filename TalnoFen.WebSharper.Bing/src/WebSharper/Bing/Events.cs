/*
 * Binds Bing Maps mouse events. MouseEvent values are the event-name strings themselves, and
 * MouseEventArgs reads the fields and methods of the event object that the map passes to a
 * handler. Each static MouseEvent property emits a string literal, and EventName holds the same
 * kind of string, for example "click" for MouseEvent.Click.
 */
using TalnoFen.WebSharper;
using TalnoFen.WebSharper.Core.Attributes;

namespace TalnoFen.WebSharper.Bing
{
    #region MouseEvents

    public class MouseEvent
    {
        /// <summary>
        /// Internal, so outside this assembly MouseEvent values come only from the static
        /// properties below.
        /// </summary>
        internal MouseEvent() { }

        public static MouseEvent Click { [Inline("'click'")] get { return new MouseEvent(); } }

        public static MouseEvent Dblclick { [Inline("'dblclick'")] get { return new MouseEvent(); } }

        public static MouseEvent Rightclick { [Inline("'rightclick'")] get { return new MouseEvent(); } }

        public static MouseEvent Mousedown { [Inline("'mousedown'")] get { return new MouseEvent(); } }

        public static MouseEvent Mouseup { [Inline("'mouseup'")] get { return new MouseEvent(); } }

        public static MouseEvent Mousemove { [Inline("'mousemove'")] get { return new MouseEvent(); } }

        public static MouseEvent Mouseover { [Inline("'mouseover'")] get { return new MouseEvent(); } }

        public static MouseEvent Mouseleave { [Inline("'mouseleave'")] get { return new MouseEvent(); } }

        public static MouseEvent Mouseout { [Inline("'mouseout'")] get { return new MouseEvent(); } }

        public static MouseEvent Mousewheel { [Inline("'mousewheel'")] get { return new MouseEvent(); } }
    }

    public class MouseEventArgs
    {
        internal MouseEventArgs() { }

        [Inline("$this.getY()")]
        public virtual int GetY() { return 0; }
        
        [Inline("$this.getX()")]
        public virtual int GetX() { return 0; }
        
        public virtual int WheelData { [Inline("$this.wheelData")] get { return 0; } }
        
        public virtual string TargetType { [Inline("$this.targetType")] get { return ""; } }

        public virtual Entity Target { [Inline("$this.target")] get { return new Entity(); } }
        
        public virtual int PageY { [Inline("$this.pageY")] get { return 0; } }
        
        public virtual int PageX { [Inline("$this.pageX")] get { return 0; } }

        public virtual object OriginalEvent { [Inline("$this.originalEvent")] get { return new { }; } }

        public virtual bool IsTouchEvent { [Inline("$this.isTouchEvent")] get { return true; } }
        
        public virtual bool IsSecondary { [Inline("$this.isSecondary")] get { return true; } }
        
        public virtual bool IsPrimary { [Inline("$this.isPrimary")] get { return true; } }
        
        /// <summary>
        /// Handled is the only writable member here. Its setter assigns the flag on the JavaScript
        /// event object, wrapped in void like the option setters.
        /// </summary>
        public virtual bool Handled { [Inline("$this.handled")] get { return true; } [Inline("void ($this.handled = $value)")] set { } }

        public virtual MouseEvent EventName { [Inline("$this.eventName")] get { return new MouseEvent(); } }

        /// <summary>
        /// Y and X call getY and getX, so they give the same values as GetY and GetX, whereas PageX
        /// and PageY read the pageX and pageY fields.
        /// </summary>
        public virtual int Y { [Inline("$this.getY()")] get { return 0; } }

        public virtual int X { [Inline("$this.getX()")] get { return 0; } }
    }

    #endregion
}
