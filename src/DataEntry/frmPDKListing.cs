namespace SolvoRio.HSLocator.DataEntry
{
	/// <summary>
	/// Data entry of the PDK codes.
	/// </summary>
	public class frmPDKListing : frmHSListing
	{
        public frmPDKListing(ref bool ltrue) : base(ref ltrue, "PDK")
        {
        }
	}
}
