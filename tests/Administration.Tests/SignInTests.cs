/*
 * Drives the sign-in forms against the local server: logging in, registering, resetting the
 * password, language texts, automatic sign-in and refusals. The constructor points the service
 * addresses at port 8765, clears IShttp and sets the default language. It also creates and
 * disposes a FormLogIn once so that the texts the other forms show are set. Signin opens a modal
 * FormLogIn, so the tests hand that dialog to Ui.LogIn through Ui.Answer and read each message
 * through Ui.Popups. Submit runs the code-then-password path that the register and reset forms
 * share. Each test uses its own phone number or e-mail because accounts stay on the shared server
 * for the whole collection.
 */
using NorviTra.SignIn;
using SignIn.Forms;
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Administration.Tests
{
    /// <summary>Sign-in, register and reset against the sign-in stand-in.</summary>
    [Collection("server")]
    public class SignInTests
    {
        private readonly ServerFixture server;

        public SignInTests(ServerFixture server)
        {
            this.server = server;
            // xUnit builds a new instance for each test, so these resets run before every test and
            // undo changes such as the unreachable address set by the retry test.
            SignInPublic.urlRegister = SignInPublic.urlRegisterHttp = "http://127.0.0.1:8765/api";
            SignInPublic.IShttp = false;
            SignInLanguageAdmin._DefaultLanguage = "Ch";
            // FormLogIn sets the texts that the register and reset forms show, as Signin opens it first.
            new FormLogIn().Dispose();
        }

        /// <summary>Gets a code on the form, reads it as the text message, types the passwords and submits.</summary>
        private string[] Submit(Form form, string account, string password, string confirm, string button)
        {
            form.Show();
            Ui.Type(form, "TxtPhoneNumber", account);
            // The code button must be pressed before a code exists on the server; CodeFor below
            // waits for it to be printed.
            Button getCode = Ui.Field<Button>(form, "BtnGetVerificationCode");
            getCode.PerformClick();
            // The countdown shows the seconds left in the code button.
            Ui.WaitFor(() => System.Text.RegularExpressions.Regex.IsMatch(getCode.Text, @"^\d+秒后重新获取$"));
            // Blocks until the server has printed the code for this account, then types it.
            Ui.Type(form, "TxtVerificationCode", server.CodeFor(account));
            Ui.Type(form, "TxtPassword", password);
            Ui.Type(form, "TxtDuplicatepassword", confirm);
            // Returns the texts of the popups raised by the final click, each closed in turn.
            return Ui.Popups(() => Ui.Field<Button>(form, button).PerformClick());
        }

        [Fact]
        public void SignInWithPhoneOrEmailReturnsTheAccount()
        {
            server.Register("13800000014", "secret14");
            string account = null, userId = null, head = null, phone = null, email = null, token = null, userName = null;
            bool signedIn = false;
            // The account is typed with spaces, and the asserts below expect it back without them
            // in both account and userName.
            Ui.Answer<FormLogIn>(() => signedIn = SignInLogIn.Signin("中", "key", "1", Color.Green, out account, out userId, out head, out phone, out email, out token, out userName),
                login => Ui.LogIn(login, "138 0000 0014", "secret14"));
            Assert.True(signedIn);
            Assert.Equal(new[] { "13800000014", "13800000014" }, new[] { account, userName });
            Assert.False(string.IsNullOrEmpty(userId) || string.IsNullOrEmpty(token));
            // The colour passed to Signin is kept in SignInStruct.BackgroundColor.
            Assert.Equal(Color.Green, SignInStruct.BackgroundColor);

            using (FormRegister register = new FormRegister())
            {
                // The same account box takes an e-mail address, so Submit registers by e-mail
                // here.
                Assert.Equal(new[] { "注册成功" }, Submit(register, "user15@example.com", "secret15", "secret15", "BtnRegister"));
            }
            // The two-argument Signin has no out parameters, so the signed-in e-mail is read from
            // SignInPublic.email.
            Ui.Answer<FormLogIn>(() => signedIn = SignInLogIn.Signin("key", "1"), login => Ui.LogIn(login, "user15@example.com", "secret15"));
            Assert.True(signedIn);
            Assert.Equal("user15@example.com", SignInPublic.email);
        }

        [Fact]
        public void SignInWindowsFollowTheLanguageName()
        {
            string chinese = null;
            // The language name "中文" must give the Chinese button text; CloseWindow_Click closes
            // the dialog without signing in so that Signin returns.
            Ui.Answer<FormLogIn>(() => SignInLogIn.Signin("中文", "key", "1", Color.Green, out _, out _, out _, out _, out _, out _, out _), login =>
            {
                chinese = Ui.Field<Button>(login, "BtnSignIn").Text;
                Ui.Call(login, "CloseWindow_Click", null, EventArgs.Empty);
            });
            Assert.Equal("登录", chinese);

            string[] texts = null;
            Ui.Answer<FormLogIn>(() => SignInLogIn.Signin("英", "key", "1", Color.Green, out _, out _, out _, out _, out _, out _, out _), login =>
            {
                // A nested Answer catches the register form opened from the login dialog, so both
                // forms' texts are read while both are open.
                Ui.Answer<FormRegister>(() => Ui.Field<Button>(login, "BtnRegister").PerformClick(), register =>
                {
                    texts = new[] { Ui.Field<Button>(login, "BtnSignIn").Text, register.Text, Ui.Field<Button>(register, "BtnRegister").Text, Ui.Field<Button>(register, "BtnReturn").Text };
                    register.Close();
                });
                Ui.Call(login, "CloseWindow_Click", null, EventArgs.Empty);
            });
            Assert.Equal(new[] { "Sign in", "Register", "Register", "Sign in" }, texts);
        }

        [Fact]
        public void AutoSigninUsesTheSavedSignIn()
        {
            server.Register("13800000016", "secret16");
            // With the saved setting off, AutoSignin must return false without signing in.
            SignInLanguageAdmin.updateinfo("NorviTra", "NorviTra/AutoSignin", "", "false");
            Assert.False(SignInLogIn.AutoSignin("key", "1"));

            // Passing true checks ChkAutoSignin, which makes this sign-in the saved one.
            Ui.Answer<FormLogIn>(() => SignInLogIn.Signin("key", "1"), login => Ui.LogIn(login, "13800000016", "secret16", true));
            // Cleared so the next asserts prove that AutoSignin sets userName itself.
            SignInPublic.userName = "";
            Assert.True(SignInLogIn.AutoSignin("key", "1"));
            Assert.Equal("13800000016", SignInPublic.userName);
            // Turned off again so later tests and the program test start from a known setting.
            SignInLanguageAdmin.updateinfo("NorviTra", "NorviTra/AutoSignin", "", "false");
        }

        [Fact]
        public void RegisterByPhoneThenSignIn()
        {
            using (FormRegister register = new FormRegister())
            {
                Assert.Equal(new[] { "注册成功" }, Submit(register, "13800000017", "secret17", "secret17", "BtnRegister"));
                // A successful register hides the form.
                Assert.False(register.Visible);
            }
            bool signedIn = false;
            Ui.Answer<FormLogIn>(() => signedIn = SignInLogIn.Signin("key", "1"), login => Ui.LogIn(login, "13800000017", "secret17"));
            Assert.True(signedIn);
        }

        [Fact]
        public void ResetPasswordSetsTheNewPassword()
        {
            server.Register("13800000018", "oldpass18");
            using (FormResetPassword reset = new FormResetPassword())
            {
                Assert.Equal(new[] { "修改成功" }, Submit(reset, "13800000018", "newpass18", "newpass18", "BtnSure"));
            }
            bool signedIn = false;
            Ui.Answer<FormLogIn>(() => signedIn = SignInLogIn.Signin("key", "1"), login => Ui.LogIn(login, "13800000018", "newpass18"));
            Assert.True(signedIn);
        }

        [Fact]
        public void WrongInputIsToldAndNotSent()
        {
            // The posts count is compared at the end, which shows that none of the wrong inputs
            // sent a request.
            int posts = server.Posts;
            using (FormLogIn login = new FormLogIn())
            {
                login.Show();
                // Text that is neither a phone number nor an e-mail gives _Petca; a five-character
                // and a seventeen-character password both give _Plsbb.
                Assert.Equal(new[] { PublicLanguage._Petca }, Ui.Popups(() => Ui.LogIn(login, "not an account", "secret19")));
                Assert.Equal(new[] { PublicLanguage._Plsbb }, Ui.Popups(() => Ui.LogIn(login, "13800000019", "12345")));
                Assert.Equal(new[] { PublicLanguage._Plsbb }, Ui.Popups(() => Ui.LogIn(login, "13800000019", "12345678901234567")));
            }
            using (FormRegister register = new FormRegister())
            {
                register.Show();
                Ui.Type(register, "TxtPhoneNumber", "13800000019");
                Ui.Type(register, "TxtPassword", "secret19");
                // No verification code is typed, yet the password messages are the ones shown:
                // first for differing passwords, then _Plsbb for "short".
                Ui.Type(register, "TxtDuplicatepassword", "secret20");
                Assert.Equal(new[] { PublicLanguage._PasswordsDiffer }, Ui.Popups(() => Ui.Field<Button>(register, "BtnRegister").PerformClick()));
                Ui.Type(register, "TxtDuplicatepassword", "short");
                Assert.Equal(new[] { PublicLanguage._Plsbb }, Ui.Popups(() => Ui.Field<Button>(register, "BtnRegister").PerformClick()));
            }
            Assert.Equal(posts, server.Posts);
        }

        [Fact]
        public void ServiceRefusalsShowTheReasonAndKeepTheFormOpen()
        {
            server.Register("13800000021", "secret21");
            using (FormLogIn login = new FormLogIn())
            {
                login.Show();
                // The service's refusal text is shown, and the dialog stays open without an OK
                // result.
                Assert.Equal(new[] { "账号或密码错误" }, Ui.Popups(() => Ui.LogIn(login, "13800000021", "wrongpass")));
                Assert.True(login.Visible);
                Assert.NotEqual(DialogResult.OK, login.DialogResult);
            }
            using (FormRegister register = new FormRegister())
            {
                register.Show();
                Ui.Type(register, "TxtPhoneNumber", "13800000022");
                // No code was requested for this phone, so the server refuses "000000".
                Ui.Type(register, "TxtVerificationCode", "000000");
                Ui.Type(register, "TxtPassword", "secret22");
                Ui.Type(register, "TxtDuplicatepassword", "secret22");
                Assert.Equal(new[] { "验证码错误" }, Ui.Popups(() => Ui.Field<Button>(register, "BtnRegister").PerformClick()));
                Assert.True(register.Visible);
            }
        }

        [Fact]
        public void UnreachableServiceIsRetriedOnceThenTold()
        {
            // Nothing is expected to listen on port 9 of the loopback address, so each attempt
            // fails to connect.
            SignInPublic.urlRegister = SignInPublic.urlRegisterHttp = "http://127.0.0.1:9/api";
            using (FormLogIn login = new FormLogIn())
            {
                login.Show();
                // Even with a retry, exactly one popup reports the network error.
                Assert.Equal(new[] { PublicLanguage._NetStatusError }, Ui.Popups(() => Ui.LogIn(login, "13800000023", "secret23")));
            }
            // The IShttp flag cleared in the constructor is set after the failed attempts.
            Assert.True(SignInPublic.IShttp);
        }
    }
}
