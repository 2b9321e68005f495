/*
 * Builds the formlets of an insurance application page once, when the class is first used, and
 * ends with the pagelet that renders them. Each record formlet starts with Formlet.Yield of a
 * factory object and adds one Formlet.Apply per field, so the Apply chain fixes both the field
 * order on screen and the order in which the factory receives values. The per-kind formlets then
 * map those records into the common Policy type. The last three fields combine the kind selector,
 * the delayed policy form and its submit button.
 */
using System;
using TalnoFen.WebSharper.Formlet;
using TalnoFen.WebSharper.Formlet.Data;
using TalnoFen.WebSharper.Html;
using Microsoft.FSharp.Collections;

namespace AjaxPage
{
    /// <summary>
    /// Assignment order in the static constructor matters: each later formlet reads the earlier ones
    /// through the properties of ApplicationForms.
    /// </summary>
    internal static class FormRegistry
    {
        internal static readonly Formlet<ApplicationForms.Address> AddressFormlet;
        internal static readonly Formlet<ApplicationForms.Applicant> ApplicantFormlet;
        internal static readonly Formlet<ApplicationForms.HomePolicy> HomePolicyFormlet;
        internal static readonly Formlet<ApplicationForms.Doctor> DoctorFormlet;
        internal static readonly Formlet<ApplicationForms.HealthData> HealthDataFormlet;
        internal static readonly Formlet<ApplicationForms.AutoPolicy> AutoPolicyFormlet;
        /// <summary>
        /// Four formlets of the one Policy type, each made by mapping a kind-specific formlet
        /// through a mapper or factory below.
        /// </summary>
        internal static readonly Formlet<ApplicationForms.Policy> PhysicianPolicyFormlet;
        internal static readonly Formlet<ApplicationForms.Policy> HealthPolicyFormlet;
        internal static readonly Formlet<ApplicationForms.Policy> HomeInsurancePolicyFormlet;
        internal static readonly Formlet<ApplicationForms.Policy> AutoInsurancePolicyFormlet;
        /// <summary>
        /// "h" for home and "a" for auto; PolicyChoiceSelector takes any other code, here "l", for
        /// life.
        /// </summary>
        internal static readonly Formlet<string> PolicyKindFormlet;
        /// <summary>
        /// The applicant, then the form for the policy kind, with the submit button: its value is the
        /// Policy at the time of the click.
        /// </summary>
        internal static readonly Formlet<ApplicationForms.Policy> PolicyFormlet;
        /// <summary>
        /// Assigned last, from PolicyFormlet, so every other field is already set when it is built.
        /// </summary>
        internal static readonly IPagelet FormPagelet;

        static FormRegistry()
        {
            // Shared between Delay and the delegate it wraps, so the deferred form body is built
            // by the same builder that defers it.
            FormletBuilder builder = new FormletBuilder();
            // The innermost Apply comes first, so the factory receives Street, City, State, Zip in
            // that order. Moving one WithLabel changes which value lands where. Every input starts
            // as an empty string.
            AddressFormlet = Formlet.Apply(Formlet.Apply(Formlet.Apply(Formlet.Apply(Formlet.Yield(new ApplicationForms.AddressFactory()), Formlet.WithLabel("Street", Controls.Input(""))), Formlet.WithLabel("City", Controls.Input(""))), Formlet.WithLabel("State", Controls.Input(""))), Formlet.WithLabel("Zip", Controls.Input("")));
            // The Age text passes through the int converter before the factory sees it. The
            // address part comes from ApplicationForms.AddressForm, so AddressFormlet must already
            // be assigned.
            ApplicantFormlet = Formlet.Apply(Formlet.Apply(Formlet.Apply(Formlet.Apply(Formlet.Yield(new ApplicationForms.ApplicantFactory()), Formlet.WithLabel("Name", Controls.Input(""))), Formlet.WithLabel("Phone", Controls.Input(""))), Formlet.WithLabel("Age", Formlet.Map(new ApplicationForms.StringToIntConverter(), Controls.Input("")))), ApplicationForms.AddressForm);
            // Address first, then Value converted to a double; it also reads AddressForm, so it
            // must stay after AddressFormlet.
            HomePolicyFormlet = Formlet.Apply(Formlet.Apply(Formlet.Yield(new ApplicationForms.HomePolicyFactory()), ApplicationForms.AddressForm), Formlet.WithLabel("Value", Formlet.Map(new ApplicationForms.StringToDoubleConverter(), Controls.Input(""))));
            // Two fields: the doctor's name as text and a jQuery UI date picker for the last
            // physical.
            DoctorFormlet = Formlet.Apply(Formlet.Apply(Formlet.Yield(new ApplicationForms.DoctorFactory()), Formlet.WithLabel("Doctor", Controls.Input(""))), Formlet.WithLabel("Date of last physical", TalnoFen.WebSharper.Formlet.JQueryUI.Controls.DatePicker()));
            // Each slider row is its reader over the left label, the slider and the right label.
            Formlet<FSharpList<int>> bloodPressure = Formlet.Apply(Formlet.Apply(Formlet.Apply(Formlet.Yield(new ApplicationForms.BloodPressureSliderReader()), Formlet.OfElement(new ApplicationForms.BloodPressureSliderElement())), TalnoFen.WebSharper.Formlet.JQueryUI.Controls.Slider(90, 200, 120)), Formlet.OfElement(new ApplicationForms.BloodPressureSliderLabel()));
            // Built like the blood-pressure row, but its slider spans 90 to 400 and starts at 200,
            // where the other spans 90 to 200 and starts at 120.
            Formlet<FSharpList<int>> cholesterol = Formlet.Apply(Formlet.Apply(Formlet.Apply(Formlet.Yield(new ApplicationForms.CholesterolSliderReader()), Formlet.OfElement(new ApplicationForms.CholesterolSliderElement())), TalnoFen.WebSharper.Formlet.JQueryUI.Controls.Slider(90, 400, 200)), Formlet.OfElement(new ApplicationForms.CholesterolSliderLabel()));
            // Reads DoctorForm, so DoctorFormlet must already be set. The known-ailments text area
            // starts empty.
            HealthDataFormlet = Formlet.Apply(Formlet.Apply(Formlet.Apply(Formlet.Apply(Formlet.Yield(new ApplicationForms.HealthDataFactory()), Formlet.WithLabel("Blood pressure", bloodPressure)), Formlet.WithLabel("Cholesterol", cholesterol)), Formlet.WithLabel("Known ailments", Controls.TextArea(""))), ApplicationForms.DoctorForm);
            // Vehicle stays text, while model year and mileage each go through their own converter
            // before reaching the factory.
            AutoPolicyFormlet = Formlet.Apply(Formlet.Apply(Formlet.Apply(Formlet.Yield(new ApplicationForms.AutoPolicyFactory()), Formlet.WithLabel("Vehicle", Controls.Input(""))), Formlet.WithLabel("Model year", Formlet.Map(new ApplicationForms.StringToYearConverter(), Controls.Input("")))), Formlet.WithLabel("Annual mileage", Formlet.Map(new ApplicationForms.StringToMileageConverter(), Controls.Input(""))));
            // The factory gets two mappers, from the doctor record to a health policy and from
            // that to Policy, and is mapped over the doctor form's value.
            PhysicianPolicyFormlet = Formlet.Map(new ApplicationForms.PhysicianPolicyFactory(new ApplicationForms.DoctorToHealthPolicyMapper(), new ApplicationForms.HealthPolicyToPolicyMapper()), ApplicationForms.DoctorForm);
            // The same two-step shape as the physician formlet, starting from the health-data form
            // instead.
            HealthPolicyFormlet = Formlet.Map(new ApplicationForms.HealthDataPolicyFactory(new ApplicationForms.HealthDataToHealthPolicyMapper(), new ApplicationForms.HealthPolicyToHealthDataPolicyMapper()), ApplicationForms.HealthDataForm);
            HomeInsurancePolicyFormlet = Formlet.Map(new ApplicationForms.HomePolicyToPolicyMapper(), ApplicationForms.HomePolicyForm);
            AutoInsurancePolicyFormlet = Formlet.Map(new ApplicationForms.AutoPolicyToPolicyMapper(), ApplicationForms.AutoPolicyForm);
            // Index 0 preselects Home. Each tuple pairs the shown label with the code that the
            // formlet yields.
            PolicyKindFormlet = Formlet.WithLabel("Policy", Controls.Select(0, ListModule.OfArray(new Tuple<string, string>[] { Tuple.Create("Home", "h"), Tuple.Create("Auto", "a"), Tuple.Create("Life", "l") })));
            // PolicyKindFormlet is read here, so this assignment must stay after it, or the
            // delegate receives null.
            PolicyFormlet = Formlet.WithSubmit("Submit", builder.Delay(new ApplicationForms.PolicyFormBuilderDelegate(PolicyKindFormlet, builder)));
            // Run turns the submit-wrapped formlet into the page element, and the handler is what
            // Run calls on its result.
            FormPagelet = Formlet.Run(new ApplicationForms.PolicyChoiceHandler(), PolicyFormlet);
        }
    }
}
