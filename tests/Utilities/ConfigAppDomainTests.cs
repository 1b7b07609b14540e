/*
 * ConfigAppDomain holds named string settings. These tests cover the product checks, help
 * addresses, language, panel name and library paths read from them. The constructor calls
 * AppDataFolder.Reset before each test. Settings written with SetValue change what the Is… checks
 * and help lookups return within the same test.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ac.Products;
using Autodesk.Revit.UI;
using LorreLia.Utilities.AppDomainUtils;
using Xunit;

namespace LorreLia.Tests.Utilities
{
    public class ConfigAppDomainTests
    {
        public ConfigAppDomainTests() => AppDataFolder.Reset();

        [Fact]
        public void InitAppDomainAndProductChecks()
        {
            // An unset key gives the default passed in.
            Assert.Equal("def", ConfigAppDomain.GetValue("Unset.Key", "def"));
            // InitAppDomain's arguments feed the help address, the display name and the tool
            // folder name. The progress cancel button is hidden afterwards.
            ConfigAppDomain.InitAppDomain("pl", "Prod", "OAK", "http://help", "Display");
            Assert.Equal("http://help", ConfigAppDomain.GetHelpUrl());
            Assert.Equal("Display", ConfigAppDomain.GetComponentDisplayName());
            Assert.Equal("Prod", ApplicationData.GetToolNameFolderName());
            Assert.False(LorreLia.ProgressBar.Progress.CancelButtonVisible);
            Assert.True(ConfigAppDomain.IsWoodFramingClt());
            Assert.False(ConfigAppDomain.IsSmartDocumentation());
            // Setting the subproduct to lower-case clt makes the combined check false. A
            // DOCUMENTATION value under the CLT-suffixed key makes it true again.
            ConfigAppDomain.SetValue("ApplicationData_SubProductE10", "clt");
            Assert.False(ConfigAppDomain.IsWoodFramingCltOrSmartDocumentation());
            ConfigAppDomain.SetValue("ApplicationData_SubProductE10CLT", "DOCUMENTATION");
            Assert.True(ConfigAppDomain.IsWoodFramingCltOrSmartDocumentation());
            // ShowHelp runs with the help setting cleared; the test only requires that it returns
            // without throwing.
            ConfigAppDomain.SetValue("ZaltezaCadRevitBidExtentionsE10.HelpURL", null);
            ConfigAppDomain.ShowHelp();
        }

        [Fact]
        public void LanguageVendorPanelAndHelpAddress()
        {
            Assert.Equal("TOOLS 4 BIM", ConfigAppDomain.GetPanelNameBySmartDock());
            Assert.Equal("v", ConfigAppDomain.GetDockVendorDomainValue("v"));
            // A blank desired language reads back as en, even though de is passed as the default.
            ConfigAppDomain.SetDesiredLanguage(" ");
            Assert.Equal("en", ConfigAppDomain.GetDesiredLanguage("de"));
            ConfigAppDomain.SetDesiredLanguage("pl");
            Assert.Equal("pl", ConfigAppDomain.GetDesiredLanguage());
            Assert.Equal("tools4revit", ConfigAppDomain.GetComponentName());

            // The help address is looked up as the component's AppGuid value followed by HelpUrl.
            // It is empty when that setting is unset, when the parameter is missing or when the
            // component is null.
            var component = new Component { Parameters = { new Parameter { Key = "AppGuid", Value = "G1" } } };
            Assert.Equal(string.Empty, ConfigAppDomain.GetHelpAdress(component));
            ConfigAppDomain.SetValue("G1HelpUrl", "http://g1");
            Assert.Equal("http://g1", ConfigAppDomain.GetHelpAdress(component));
            Assert.Equal(string.Empty, ConfigAppDomain.GetHelpAdress(new Component()));
            Assert.Equal(string.Empty, ConfigAppDomain.GetHelpAdress(null));
        }

        [Fact]
        public void LibraryPaths_ReplaceOldEntries()
        {
            var app = new UIControlledApplication();
            app.ControlledApplication.SetLibraryPaths(new Dictionary<string, string> { { "Lib", "a" }, { "T4R Lib", "b" }, { "Other", "c" } });
            // The Lib entry and the entry whose key ends in Lib are removed, the new path is
            // stored under a different key, and Other is kept.
            ApplicationData.SetLibraryPaths(app, "Lib", "d");
            Assert.Equal(new[] { "Other=c", "T4B Lib=d" }, app.ControlledApplication.GetLibraryPaths().Select(p => p.Key + "=" + p.Value).OrderBy(p => p));
            // Removing by Lib also drops the key just added, leaving only Other.
            ApplicationData.RemoveFromLibraryPath(app, "Lib");
            Assert.Equal(new[] { "Other" }, app.ControlledApplication.GetLibraryPaths().Keys);
        }

        [Fact]
        public void EnvironmentVariables_AreRead()
        {
            // A variable set in this process is seen by GetEnvironmentVariables.
            Environment.SetEnvironmentVariable("LORRELIA_TEST_VAR", "42");
            Assert.Equal("42", EnviromentVariables.GetEnvironmentVariables()["LORRELIA_TEST_VAR"]);
        }
    }
}
