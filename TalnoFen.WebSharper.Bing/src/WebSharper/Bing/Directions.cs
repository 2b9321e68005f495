/*
 * Declares empty C# types named after parts of the directions API in the Microsoft.Maps.Directions
 * JavaScript library, for use in a Bing Maps binding. None holds fields or logic, so each serves
 * only as a typed name. Most have internal constructors, so code outside this assembly can't
 * create them with new. DirectionsRenderOptions, WaypointOptions and Waypoint also have public
 * constructors whose inline attribute text gives the JavaScript expression used in place of the
 * empty C# body.
 */
using TalnoFen;
using TalnoFen.WebSharper;
using TalnoFen.WebSharper.Core;
using TalnoFen.WebSharper.Core.Attributes;
namespace TalnoFen
{
    namespace WebSharper
    {
        namespace Bing
        {
            namespace Directions
            {
                public class RouteOptimization
                {
                    /// <summary>
                    /// The constructor is internal and has an empty body, so other assemblies
                    /// cannot call new RouteOptimization(). The same pattern repeats on every type
                    /// below that has no public constructor.
                    /// </summary>
                    internal RouteOptimization()
                    {
                    }
                }
                
                public class RouteMode
                {
                    internal RouteMode()
                    {
                    }
                }
                
                public class RouteAvoidance
                {
                    internal RouteAvoidance()
                    {
                    }
                }
                
                public class DistanceUnit
                {
                    internal DistanceUnit()
                    {
                    }
                }
                
                public class DirectionsRenderOptions
                {
                    /// <summary>
                    /// The inline text {} is an empty JavaScript object literal, so constructing
                    /// DirectionsRenderOptions yields an object with no properties set. The empty
                    /// C# body adds nothing to it.
                    /// </summary>
                    [InlineAttribute(@"{}")]
                    public DirectionsRenderOptions()
                    {
                    }
                }
                
                public class Waypoint
                {
                    /// <summary>
                    /// The parameter is typed object, so the compiler accepts any value. The inline
                    /// text passes that argument as $0 to the Microsoft.Maps.Directions.Waypoint
                    /// constructor.
                    /// </summary>
                    [InlineAttribute(@"new Microsoft.Maps.Directions.Waypoint($0)")]
                    public Waypoint(object a)
                    {
                    }
                        
                    /// <summary>
                    /// This second constructor is internal and has no inline text, so only code
                    /// inside this assembly can create a Waypoint without an argument.
                    /// </summary>
                    internal Waypoint()
                    {
                    }
                }
                
                public class Disambiguation
                {
                    internal Disambiguation()
                    {
                    }
                }
                
                public class LocationDisambiguationSuggestion
                {
                    internal LocationDisambiguationSuggestion()
                    {
                    }
                }
                
                public class WaypointOptions
                {
                    /// <summary>
                    /// Same empty-object-literal pattern as DirectionsRenderOptions: a new
                    /// WaypointOptions starts with no properties set.
                    /// </summary>
                    [InlineAttribute(@"{}")]
                    public WaypointOptions()
                    {
                    }
                }
                
                public class DirectionsEventArgs
                {
                    internal DirectionsEventArgs()
                    {
                    }
                }
                
                public class Route
                {
                    internal Route()
                    {
                    }
                }
                
                public class RouteLeg
                {
                    internal RouteLeg()
                    {
                    }
                }
                
                public class DirectionsStep
                {
                    internal DirectionsStep()
                    {
                    }
                }
                
                public class RouteSubLeg
                {
                    internal RouteSubLeg()
                    {
                    }
                }
                
                public class RoutePath
                {
                    internal RoutePath()
                    {
                    }
                }
                
                public class DirectionsStepWarning
                {
                    internal DirectionsStepWarning()
                    {
                    }
                }
                
                public class DirectionsStepWarningType
                {
                    internal DirectionsStepWarningType()
                    {
                    }
                }
                
                public class TransitLine
                {
                    internal TransitLine()
                    {
                    }
                }
                
                /// <summary>
                /// ManeuverType has no members, like the other types here, so it carries no values
                /// of its own.
                /// </summary>
                public class ManeuverType
                {
                    internal ManeuverType()
                    {
                    }
                }
            }
        }
    }
}
