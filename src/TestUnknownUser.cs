/*
 * Checks, against the users.txt actually present, that id 99 yields a null password field and the
 * name Nikdo yields id 0.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using DiabeticDiary;

namespace UnitTestDiabeticDiary
{
    [TestClass]
    public class TestUnknownUser
    {
        [TestMethod]
        public void Test_NeznamyUzivatel()
        {
            Authenticator test = new Authenticator();

            Assert.IsNull(test.HowIsPassword(99), "Neznámé ID má heslo.");
            Assert.AreEqual(0, test.HowIsID("Nikdo"), "Neznámé jméno má ID.");
        }
    }
}
