/*
 * Drives the insurance application form through the Page helper, which finds fields by their row
 * labels and fills and clicks them through element dispatch. The tests check which fields appear
 * for each policy kind and applicant age, and which policy reaches the submit handler. They also
 * check that text which fails to parse yields no value. The last test checks the structural
 * equality, hashing and ordering of the form's records and unions.
 */
using System.Collections;
using System.Reflection;
using Microsoft.FSharp.Core;
using TalnoFen.WebSharper.Formlet.Data;
using TalnoFen.WebSharper.Html;
using Xunit;
using static ApplicationForms;

public class FormTests
{
    /// <summary>
    /// Only the age varies; tests pass it in to steer which health fields appear or to give text
    /// that does not parse.
    /// </summary>
    static void FillApplicant(IPagelet form, string age)
    {
        Page.Fill(form, "Name", "Ann Lee");
        Page.Fill(form, "Phone", "555-0100");
        Page.Fill(form, "Street", "1 Main St");
        Page.Fill(form, "City", "Detroit");
        Page.Fill(form, "State", "MI");
        Page.Fill(form, "Zip", "48201");
        Page.Fill(form, "Age", age);
    }

    /// <summary>FormRegistry's submit-able formlet, run with a handler that keeps the Policy.</summary>
    static IPagelet Run(Policy[] submitted)
    {
        // The formlet sits in a private static field of a type in the same assembly as
        // ApplicationForms, so it is fetched by name; a renamed type or field makes GetType or
        // GetField return null and this line throw.
        var formlet = (Formlet<Policy>)typeof(ApplicationForms).Assembly.GetType("AjaxPage.FormRegistry").GetField("PolicyFormlet", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
        // The handler stores each submitted Policy in slot 0 of the caller's array, the one way
        // the test can see it, and returns null as the F# unit value.
        return Formlet.Run(FSharpFunc<Policy, Unit>.FromConverter(policy => { submitted[0] = policy; return null; }), formlet);
    }

    [Fact]
    public void EachPolicyKindShowsItsForm()
    {
        var form = ApplicationForm;
        // The Policy selector stays hidden until the applicant fields hold values that parse.
        Assert.Null(Page.Field(form, "Policy"));
        FillApplicant(form, "49");
        // With no policy picked yet, the home form is shown, so its Value field is present.
        Assert.NotNull(Page.Field(form, "Value"));
        Page.Fill(form, "Policy", "a");
        Assert.NotNull(Page.Field(form, "Annual mileage"));
        // Picking the auto policy replaces the home fields rather than adding to them.
        Assert.Null(Page.Field(form, "Value"));
        Page.Fill(form, "Policy", "l");
        Assert.NotNull(Page.Field(form, "Date of last physical"));
        // At age 49 the life policy shows only the young-person fields, with no blood pressure
        // row.
        Assert.Null(Page.Field(form, "Blood pressure"));
        Page.Fill(form, "Age", "50");
        // The policy is picked again after the age changes, so the test does not rely on the age
        // change alone to redraw the life form.
        Page.Fill(form, "Policy", "l");
        Assert.NotNull(Page.Field(form, "Blood pressure"));
        Assert.NotNull(Page.Field(form, "Known ailments"));
        Assert.NotNull(Page.Find(form, e => e.Tag == "span" && e.Children[0] is TextNode t && t.Text == "400+"));
    }

    [Fact]
    public void SubmitHandsOnThePolicyBuilt()
    {
        var submitted = new Policy[1];
        var form = Run(submitted);
        FillApplicant(form, "61");
        Page.Fill(form, "Policy", "l");
        Page.Fill(form, "Blood pressure", "130");
        Page.Fill(form, "Known ailments", "none");
        Page.Fill(form, "Doctor", "Dr. Who");
        Page.Fill(form, "Date of last physical", "2012-12-27");
        Page.Click(form, "Submit");
        // EcmaScript months count from zero, so the month passed here is one less than the month
        // typed into the form.
        var doctor = new Doctor("Dr. Who", new TalnoFen.WebSharper.EcmaScript.Date(2012, 11, 27));
        // The older-person data holds the doctor, the typed blood pressure, a second figure of 200
        // not entered in the form, and the ailments text.
        Assert.Equal(Policy.NewLife(HealthPolicy.NewOlderPerson(new HealthData(doctor, 130, 200, "none"))), submitted[0]);
    }

    [Fact]
    public void TextThatDoesNotParseGivesNoValue()
    {
        var submitted = new Policy[1];
        var form = Run(submitted);
        FillApplicant(form, "abc");
        Assert.Null(Page.Field(form, "Policy"));
        FillApplicant(form, "40");
        // A comma in the number fails parsing, so the form has no value and Submit leaves the slot
        // null.
        Page.Fill(form, "Value", "250,000");
        Page.Click(form, "Submit");
        Assert.Null(submitted[0]);
        Page.Fill(form, "Value", "250000");
        Page.Click(form, "Submit");
        // The home has an address form of its own, left empty here.
        Assert.Equal(Policy.NewHome(new HomePolicy(new Address("", "", "", ""), 250000)), submitted[0]);
    }

    [Fact]
    public void RecordsAndUnionsCompareByTheirFields()
    {
        var address = new Address("Main", "Detroit", "MI", "1");
        // Strings compare ordinally, so upper-case "Main" sorts before lower-case "main".
        Assert.True(address.CompareTo(new Address("main", "Detroit", "MI", "1")) < 0);
        Assert.Equal(1, address.CompareTo((Address)null));
        var ann = new Applicant("Ann", address, "555", 30);
        Assert.Equal(ann, new Applicant("Ann", new Address("Main", "Detroit", "MI", "1"), "555", 30));
        Assert.Equal(ann.GetHashCode(), new Applicant("Ann", new Address("Main", "Detroit", "MI", "1"), "555", 30).GetHashCode());
        // Fields compare in declaration order; only the age differs here, 30 against 31.
        Assert.True(ann.CompareTo(new Applicant("Ann", address, "555", 31)) < 0);
        var unvalued = new HomePolicy(address, double.NaN);
        // Typed Equals counts NaN as equal, while structural Equals with the generic equality
        // comparer follows IEEE rules, where NaN differs from itself, so the two disagree.
        Assert.True(unvalued.Equals(new HomePolicy(address, double.NaN)));
        Assert.False(((IStructuralEquatable)unvalued).Equals(new HomePolicy(address, double.NaN), LanguagePrimitives.GenericEqualityComparer));
        var home = Policy.NewHome(new HomePolicy(address, 1));
        Assert.Equal(home, Policy.NewHome(new HomePolicy(address, 1)));
        Assert.Equal(home.GetHashCode(), Policy.NewHome(new HomePolicy(address, 1)).GetHashCode());
        Assert.NotEqual(home, Policy.NewAuto(new AutoPolicy("car", 2000, 1)));
        var doctor = new Doctor("Dr. Who", new TalnoFen.WebSharper.EcmaScript.Date(2012, 11, 27));
        Assert.Equal(HealthPolicy.NewYoungPerson(doctor), HealthPolicy.NewYoungPerson(new Doctor("Dr. Who", new TalnoFen.WebSharper.EcmaScript.Date(2012, 11, 27))));
        Assert.NotEqual(HealthPolicy.NewYoungPerson(doctor), HealthPolicy.NewOlderPerson(new HealthData(doctor, 120, 200, "")));
    }
}
