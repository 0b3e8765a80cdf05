/*
 * Unit tests for Authenticator that check SHA-1 hashing of a string, password comparison against
 * the stored value for user ID 4, and ID lookup by user name; each test creates its own
 * Authenticator, so no state carries between tests.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using DiabeticDiary;

namespace UnitTestDiabeticDiary
{
    [TestClass]
    public class TestAuthenticator
    {
        [TestMethod]
        public void Test_SHA1()
        {
            Authenticator test = new Authenticator();

            string expectedValue = "405f62b584ac10916c6433b2dd32bedbbb0ff444";
            // The result must equal the 40-character lowercase hex literal exactly, because
            // AreEqual on strings is case-sensitive.
            string value = test.CalculateSHA1("zkouska", System.Text.Encoding.ASCII);
            Assert.AreEqual(expectedValue, value, "Nebyla získána správná hodnota.");
        }

        [TestMethod]
        public void Test_PrihlaseniSChybnymHeslem()
        {
            Authenticator test = new Authenticator();

            string expectedValue = test.HowIsPassword(4);
            // Hashing a different word than the one stored for ID 4 should make IsPasswordCorrect
            // return false.
            string value = test.CalculateSHA1("zkouska", System.Text.Encoding.ASCII);

            bool what = false;
            bool get = test.IsPasswordCorrect(expectedValue, value);

            Assert.AreEqual(what, get, "Hodnoty nejsou shodné.");
        }

        [TestMethod]
        public void Test_PrihlaseniSeSpravnymHeslem()
        {
            Authenticator test = new Authenticator();

            string expectedValue = test.HowIsPassword(4);
            // Passes only if the value stored for ID 4 equals the ASCII SHA-1 of "test".
            string value = test.CalculateSHA1("test", System.Text.Encoding.ASCII);

            bool what = true;
            bool get = test.IsPasswordCorrect(expectedValue, value);

            Assert.AreEqual(what, get, "Hodnoty nejsou shodné.");
        }

        [TestMethod]
        public void Test_ID_uzivatele()
        {
            Authenticator test = new Authenticator();

            int expectedValue = 4;
            // Ties the name lookup to the same ID 4 used by the password tests.
            int value = test.HowIsID("Zkušební");

            Assert.AreEqual(expectedValue, value, "Hodnoty nejsou shodné.");
        }

    }
}
