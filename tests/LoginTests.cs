/*
 * Reads the first GetYGH user through RegisterClass the way the login does, using that row's ind
 * for every lookup. It then adds a user whose last argument is 0 and checks that GetQX gives 0 for
 * that user.
 */
using System.Data;
using SuperDataLib;
using Xunit;

namespace SuperMarket.Tests
{
    /// <summary>The back-office login, through RegisterClass as RegisterForm calls it.</summary>
    public class LoginTests
    {
        [Fact]
        public void SeededUserLogsInAndACashierOnlyUserIsRefused()
        {
            RegisterClass register = new RegisterClass();
            register.con = TestDb.Open();
            DataTable users = register.GetYGH();
            int num = (int)users.Rows[0]["ind"];
            Assert.Equal(2, register.GetQX(num));
            string pass = null;
            Assert.True(register.Getygkl(num, ref pass));
            // Trim drops any padding around the stored password before it is compared with "123".
            Assert.Equal("123", pass.Trim());
            Assert.Equal(1, register.Getygh(num));
            string szymc = null;
            register.Getygmc(num, ref szymc);
            Assert.Equal("管理员", szymc);

            register.InsertYG(3, "收银", "1", 0);
            Assert.Equal(0, register.GetQX(register.GetYGid(1)));
        }
    }
}
