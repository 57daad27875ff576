namespace ClinicApp.PL
{
    /// <summary>The front desk's name for the patient card of src/Radiology/PatientFrm.</summary>
    public class PatientFrm : Radiology.PatientFrm { }
}
