/*
 * Holds static, process-wide sign-in text fields; each field stays null until something assigns
 * it.
 */
namespace NorviTra.SignIn
{
    public class PublicLanguage
    {
        public static string _ErrorVerificationCode, _Account, _Password, _ConfirmPassword, _IdentifyingCode, _RegisteFail, _Plsbb, _RIS, _NetStatusError, _PasswordsDiffer,
          _SelectIndustry, _Petca,_SendVerificationCode;
    }
}
