// Stand-in for the framework's formlet library (TalnoFen.WebSharper.Formlet, with its JQueryUI
// slider and date picker). A formlet is a recipe for a form: each build makes new elements of the
// server-side element tree (Html.cs) and a value that follows them, None while the form holds no
// valid value. The page script sends the browser's changes, which update the values.
using System;
using System.Globalization;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using TalnoFen.WebSharper.Formlet.Data;
using TalnoFen.WebSharper.Html;

namespace TalnoFen.WebSharper.Formlet.Data
{
    /// <summary>One built form: its elements and its current value.</summary>
    internal sealed class Form<T>
    {
        internal readonly Element Body;
        internal FSharpOption<T> Value;
        internal event System.Action Changed;

        internal Form(Element body, FSharpOption<T> value)
        {
            Body = body;
            Value = value;
        }

        internal void Set(FSharpOption<T> value)
        {
            Value = value;
            Changed?.Invoke();
        }

        /// <summary>The value that compute gives, or None where it throws.</summary>
        internal static FSharpOption<T> Try(Func<T> compute)
        {
            try
            {
                return FSharpOption<T>.Some(compute());
            }
            catch (Exception)
            {
                return FSharpOption<T>.None;
            }
        }
    }

    public sealed class Formlet<T>
    {
        internal readonly Func<Form<T>> Build;

        internal Formlet(Func<Form<T>> build)
        {
            Build = build;
        }
    }

    public static class Formlet
    {
        /// <summary>A formlet of the function alone, to apply to formlets of its arguments.</summary>
        public static Formlet<FSharpFunc<A, B>> Yield<A, B>(FSharpFunc<A, B> f)
        {
            return new FormletBuilder().Return(f);
        }

        /// <summary>Both forms one after the other; the value is the function's result once both have one.</summary>
        public static Formlet<B> Apply<A, B>(Formlet<FSharpFunc<A, B>> f, Formlet<A> x)
        {
            return new Formlet<B>(() =>
            {
                var ff = f.Build();
                var fx = x.Build();
                Func<FSharpOption<B>> compute = () => ff.Value == null || fx.Value == null
                    ? FSharpOption<B>.None
                    : Form<B>.Try(() => ff.Value.Value.Invoke(fx.Value.Value));
                var form = new Form<B>(new Element(null).Append(ff.Body).Append(fx.Body), compute());
                ff.Changed += () => form.Set(compute());
                fx.Changed += () => form.Set(compute());
                return form;
            });
        }

        /// <summary>The same form; its value goes through f, and a throw in f means no value.</summary>
        public static Formlet<B> Map<A, B>(FSharpFunc<A, B> f, Formlet<A> x)
        {
            return new Formlet<B>(() =>
            {
                var fx = x.Build();
                Func<FSharpOption<B>> compute = () => fx.Value == null ? FSharpOption<B>.None : Form<B>.Try(() => f.Invoke(fx.Value.Value));
                var form = new Form<B>(fx.Body, compute());
                fx.Changed += () => form.Set(compute());
                return form;
            });
        }

        /// <summary>Shows the element that the thunk makes; the value is unit.</summary>
        public static Formlet<Unit> OfElement(FSharpFunc<Unit, Element> element)
        {
            return new Formlet<Unit>(() => new Form<Unit>(element.Invoke(null), FSharpOption<Unit>.Some(null)));
        }

        /// <summary>The form with a label before it.</summary>
        public static Formlet<T> WithLabel<T>(string label, Formlet<T> x)
        {
            return new Formlet<T>(() =>
            {
                var fx = x.Build();
                var row = new Element("div").Append(new Element("label").Append(Default.Text(label))).Append(Default.Text(" ")).Append(fx.Body);
                var form = new Form<T>(row, fx.Value);
                fx.Changed += () => form.Set(fx.Value);
                return form;
            });
        }

        /// <summary>The form with a button; the value is what the form held when the button was clicked.</summary>
        public static Formlet<T> WithSubmit<T>(string label, Formlet<T> x)
        {
            return new Formlet<T>(() =>
            {
                var fx = x.Build();
                var button = Default.Button(FSharpList<IPagelet>.Cons(Default.Text(label), FSharpList<IPagelet>.Empty));
                var form = new Form<T>(new Element(null).Append(fx.Body).Append(button), FSharpOption<T>.None);
                button.On("click", () =>
                {
                    if (fx.Value != null)
                        form.Set(fx.Value);
                });
                return form;
            });
        }

        /// <summary>Builds the form and hands each value it gets to the handler.</summary>
        public static IPagelet Run<T>(FSharpFunc<T, Unit> handler, Formlet<T> x)
        {
            var form = x.Build();
            form.Changed += () =>
            {
                if (form.Value != null)
                    handler.Invoke(form.Value.Value);
            };
            return new Element("div").Append(form.Body);
        }
    }
}

namespace TalnoFen.WebSharper.Formlet
{
    public sealed class FormletBuilder
    {
        /// <summary>A form with no elements, whose value is x.</summary>
        public Formlet<T> Return<T>(T x)
        {
            return new Formlet<T>(() => new Form<T>(new Element(null), FSharpOption<T>.Some(x)));
        }

        /// <summary>
        /// The first form, then the form that f chooses for its value once it has one. A new value
        /// of the first form replaces the chosen form.
        /// </summary>
        public Formlet<B> Bind<A, B>(Formlet<A> x, FSharpFunc<A, Formlet<B>> f)
        {
            return new Formlet<B>(() =>
            {
                var fx = x.Build();
                var holder = new Element("div");
                var form = new Form<B>(new Element(null).Append(fx.Body).Append(holder), FSharpOption<B>.None);
                FSharpOption<A> chosenFor = null;
                Form<B> chosen = null;
                System.Action choose = () =>
                {
                    if (chosen != null && fx.Value != null && LanguagePrimitives.HashCompare.GenericEqualityIntrinsic(chosenFor.Value, fx.Value.Value))
                        return;
                    holder.Children.Clear();
                    chosenFor = fx.Value;
                    chosen = fx.Value == null ? null : f.Invoke(fx.Value.Value).Build();
                    if (chosen == null)
                    {
                        form.Set(FSharpOption<B>.None);
                        return;
                    }
                    var current = chosen;
                    holder.Append(current.Body);
                    current.Changed += () =>
                    {
                        if (chosen == current)
                            form.Set(current.Value);
                    };
                    form.Set(current.Value);
                };
                choose();
                fx.Changed += choose;
                return form;
            });
        }

        public Formlet<T> Delay<T>(FSharpFunc<Unit, Formlet<T>> f)
        {
            return new Formlet<T>(() => f.Invoke(null).Build());
        }
    }

    public static class Controls
    {
        /// <summary>A text box; its value is the text, empty or not.</summary>
        public static Formlet<string> Input(string text)
        {
            return Field(() => Default.Input(FSharpList<IPagelet>.Empty), text, value => FSharpOption<string>.Some(value));
        }

        public static Formlet<string> TextArea(string text)
        {
            return Field(() => Default.TextArea(FSharpList<IPagelet>.Empty), text, value => FSharpOption<string>.Some(value));
        }

        /// <summary>A drop-down list of (label, value) pairs; the item at index is chosen first.</summary>
        public static Formlet<string> Select(int index, FSharpList<Tuple<string, string>> items)
        {
            return Field(() =>
            {
                var select = new Element("select");
                foreach (var item in items)
                    select.Append(new Element("option").Append(Default.Text(item.Item1)).Append(new Html.Attribute("value", item.Item2)));
                return select;
            }, items[index].Item2, value => FSharpOption<string>.Some(value));
        }

        /// <summary>
        /// A form of one element that holds its value as text; each build makes the element anew,
        /// and each change of the text reads the value anew.
        /// </summary>
        internal static Formlet<T> Field<T>(Func<Element> make, string text, Func<string, FSharpOption<T>> read)
        {
            return new Formlet<T>(() =>
            {
                var element = make();
                element.Value = text;
                var form = new Form<T>(element, read(text));
                element.On("change", () => form.Set(read(element.Value)));
                return form;
            });
        }
    }
}

namespace TalnoFen.WebSharper.Formlet.JQueryUI
{
    public static class Controls
    {
        /// <summary>A slider from min to max, starting at value; its value is the list of its one handle.</summary>
        public static Formlet<FSharpList<int>> Slider(int min, int max, int value)
        {
            Func<Element> slider = () => new Element("input").Append(new Html.Attribute("type", "range")).Append(new Html.Attribute("min", min.ToString(CultureInfo.InvariantCulture))).Append(new Html.Attribute("max", max.ToString(CultureInfo.InvariantCulture)));
            return TalnoFen.WebSharper.Formlet.Controls.Field(slider, value.ToString(CultureInfo.InvariantCulture), text =>
            {
                int handle;
                return int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out handle)
                    ? FSharpOption<FSharpList<int>>.Some(FSharpList<int>.Cons(handle, FSharpList<int>.Empty))
                    : FSharpOption<FSharpList<int>>.None;
            });
        }

        /// <summary>A date field, starting at today; a text that is no date gives no value.</summary>
        public static Formlet<EcmaScript.Date> DatePicker()
        {
            Func<Element> picker = () => new Element("input").Append(new Html.Attribute("type", "date"));
            return TalnoFen.WebSharper.Formlet.Controls.Field(picker, DateTime.Today.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture), text =>
            {
                DateTime day;
                return DateTime.TryParseExact(text, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out day)
                    ? FSharpOption<EcmaScript.Date>.Some(new EcmaScript.Date(day.Year, day.Month - 1, day.Day))
                    : FSharpOption<EcmaScript.Date>.None;
            });
        }
    }
}
