namespace SolvoRio.HSLocator.Global
{
    /// <summary>
    /// Values shared by the forms. Login sets UserID; product activation sets the company name,
    /// ROC number and account number, which stay empty while the product is not activated.
    /// </summary>
    public class Variable
    {
        public static string UserID = "";
        public static string gCompanyName = "";
        public static string gROCNO = "";
        public static string gAccountNo = "";
    }
}

namespace SolvoRio.Library_Resources
{
    public class GlobalParameter
    {
        /// <summary>
        /// The application ID, set by the main window's Load handler.
        /// </summary>
        public static string ApplID = "";
    }
}
