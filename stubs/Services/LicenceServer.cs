// Stand-in for the maker's licence server, which can't be had. It refuses every activation:
// no key, setting or date activates the product.
namespace SolvoRio.Activation_System
{
    /// <summary>
    /// The licence server's answer. An accepted one would carry the company name, ROC number and
    /// account number of the licence.
    /// </summary>
    public class LicenceAnswer
    {
        public bool Accepted;
        public string Message = "";
        public string CompanyName = "";
        public string ROCNo = "";
        public string AccountNo = "";
    }

    public class LicenceServer
    {
        public static LicenceAnswer Activate(string pApplID, string pKey)
        {
            LicenceAnswer answer = new LicenceAnswer();
            answer.Message = "The licence server refused the activation key for " + pApplID + ".";
            return answer;
        }
    }
}
