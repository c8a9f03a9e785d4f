namespace SolvoRio.HSLocator.DataEntry
{
	/// <summary>
	/// Data entry of the AHTN codes.
	/// </summary>
	public class frmAHTNListing : frmHSListing
	{
        public frmAHTNListing(ref bool ltrue) : base(ref ltrue, "AHTN")
        {
        }
	}
}
