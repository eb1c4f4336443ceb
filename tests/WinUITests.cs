using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    /// <summary>The head-office client's login (006 Frmlogin) against the services stand-in.</summary>
    [Collection("services")]
    public class WinUITests
    {
        /// <summary>
        /// Subclass that records the error text instead of showing it, so refusals can be asserted.
        /// </summary>
        private sealed class Login : WinUI.md.Frmlogin
        {
            public string Error;
            protected override void ShowBoxErrorInfo(string info) { Error = info; }

            public void Try(string code, string pwd)
            {
                Field("txtDianma").Text = code;
                Field("txtpwd").Text = pwd;
                // The click handler is private, so it is reached by reflection with a null sender.
                typeof(WinUI.md.Frmlogin).GetMethod("btnok_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, new object[] { null, EventArgs.Empty });
            }

            public TextBox Field(string name)
            {
                return (TextBox)typeof(WinUI.md.Frmlogin).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this);
            }
        }

        private readonly Services services;

        public WinUITests(Services services)
        {
            this.services = services;
            // Each test starts with the single user md001 with password 123.
            services.Post("/_seed", "{\"users\":[{\"Code\":\"md001\",\"Pwd\":\"123\",\"Username\":\"总店\",\"ID\":1}]}");
        }

        [Theory]
        [InlineData("  ", "123", "编号不能为空！")]
        [InlineData("zz99", "123", "编号不存在！")]
        [InlineData("md001", "999", "密码错误！")]
        public void RefusedLogins(string code, string pwd, string message)
        {
            using (var login = new Login())
            {
                login.Try(code, pwd);
                Assert.Equal(message, login.Error);
                // A refused login must not open the main form.
                Assert.Null(Application.OpenForms["FrmMain"]);
            }
        }

        [Fact]
        public void AcceptedLoginOpensMainAndRemembersCode()
        {
            using (var login = new Login())
            {
                // Shown first so the check that the login form hides itself means something.
                login.Show();
                login.Try("md001", "123");
                Assert.Null(login.Error);
                Form main = Application.OpenForms["FrmMain"];
                Assert.NotNull(main);
                Assert.False(login.Visible);
                // Closed so later tests do not find a main form left open.
                main.Close();
            }
            using (var again = new Login())
            {
                again.Show();
                // A new login form pre-fills the code of the last accepted login.
                Assert.Equal("md001", again.Field("txtDianma").Text);
                again.Close();
            }
        }
    }
}
