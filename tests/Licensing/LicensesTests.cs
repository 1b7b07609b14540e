/*
 * These tests cover the licence gate around tools. Each public static parameterless CheckFor
 * method throws the not-licensed exception here, and the launch helpers turn that refusal into a
 * message box captioned with the component display name set in the constructor.
 * MessageBoxes.Captions closes those boxes and returns their captions for the assertions. Any
 * other exception shows a box captioned with its type name, while null delegates show nothing and
 * give false. The last test reads distributor settings from XML.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;
using LorreLia.Licensing;
using LorreLia.Utilities.AppDomainUtils;
using Xunit;

namespace LorreLia.Tests.Licensing
{
    public class LicensesTests
    {
        private const string Caption = "Licensing test";

        /// <summary>
        /// xUnit builds a new instance per test, so every test starts with this display name, the
        /// caption of refused-licence boxes.
        /// </summary>
        public LicensesTests() => ConfigAppDomain.SetComponentDisplayName(Caption);

        [Fact]
        public void LaunchProtectedTool_RefusedShowsLicenceMessageAndDoesNotRun()
        {
            var ran = false;
            // The check throws before ran is set, so the body stops there and one box with the
            // caption appears.
            Assert.Equal(new[] { Caption }, MessageBoxes.Captions(() => Licenses.LaunchProtectedTool(() => { Licenses.CheckForRoofLicense(); ran = true; })));
            Assert.False(ran);
        }

        [Fact]
        public void LaunchProtectedToolFunction_RefusedOrFailingGivesFalse()
        {
            var result = true;
            Assert.Equal(new[] { Caption }, MessageBoxes.Captions(() => result = Licenses.LaunchProtectedToolFunction(() => { Licenses.CheckForCncExporterLicense(); return true; })));
            Assert.False(result);
            result = true;
            // A failure that is not a licence refusal shows a box captioned with the exception's
            // type name and still returns false.
            Assert.Equal(new[] { "InvalidOperationException" }, MessageBoxes.Captions(() => result = Licenses.LaunchProtectedToolFunction(() => throw new InvalidOperationException("broken"))));
            Assert.False(result);
        }

        [Fact]
        public void LaunchProtectedTool_OtherExceptionGoesToExceptionHandler()
        {
            Assert.Equal(new[] { "ArgumentException" }, MessageBoxes.Captions(() => Licenses.LaunchProtectedTool(() => throw new ArgumentException("bad"))));
        }

        [Fact]
        public void NullDelegates_ShowNothing()
        {
            var results = new bool[2];
            Assert.Empty(MessageBoxes.Captions(() =>
            {
                Licenses.LaunchProtectedTool(null);
                results[0] = Licenses.LaunchProtectedToolFunction(null);
                results[1] = Licenses.IsSpLicenceValid(null);
            }));
            // Both functions return false for a null delegate without showing a box.
            Assert.Equal(new[] { false, false }, results);
        }

        [Fact]
        public void IsSpLicenceValidAndStartIfValid_Refused()
        {
            var valid = true;
            var started = false;
            Assert.Equal(new[] { Caption, Caption }, MessageBoxes.Captions(() =>
            {
                valid = Licenses.IsSpLicenceValid(Licenses.CheckForSmartBrowserLicense);
                // The check refuses, so a second captioned box appears and the start action never
                // runs.
                LicencingValidation.StartIfValid(() => started = true, Licenses.CheckForBimTreeLicense);
            }));
            Assert.False(valid);
            Assert.False(started);
        }

        [Fact]
        public void EveryCheck_IsRefused()
        {
            // Reflection gathers every public static parameterless CheckFor method, so a new check
            // is covered without editing the test.
            var checks = typeof(Licenses).GetMethods(BindingFlags.Public | BindingFlags.Static)
                .Where(m => m.Name.StartsWith("CheckFor") && m.GetParameters().Length == 0).ToList();
            Assert.True(checks.Count > 40);
            foreach (var check in checks)
            {
                // MethodInfo.Invoke wraps the thrown exception in TargetInvocationException, so
                // the licence exception is read from InnerException.
                var e = Assert.Throws<TargetInvocationException>(() => check.Invoke(null, null));
                Assert.IsType<Sp.Agent.Execution.NotLicensedException>(e.InnerException);
            }
        }

        [Fact]
        public void DistributorConfiguration_KeepsOrderAndDuplicates()
        {
            // Key a appears twice, and the expected list keeps both entries in document order
            // rather than merging them by key.
            const string xml = "<configuration><appSettings><add key=\"a\" value=\"1\"/><add key=\"b\" value=\"2\"/><add key=\"a\" value=\"3\"/></appSettings></configuration>";
            var config = (DistributorConfiguration)new XmlSerializer(typeof(DistributorConfiguration)).Deserialize(new StringReader(xml));
            Assert.Equal(new[] { "a=1", "b=2", "a=3" }, config.AppSettings.Adds.Select(a => a.Key + "=" + a.Value));
        }
    }
}
