/*
 * These tests cover small helpers of the Revit extensions: group-name translation, restoring
 * default row order, ToString texts, calculated-parameter entries and a failure preprocessor.
 * Tests that change the UI language or the current culture put the old value back in a finally
 * block. Otherwise later tests would run with the changed setting.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Autodesk.Revit.DB;
using LorreLia.BimCore.Enums;
using LorreLia.Revit.Extentions.Calculate.Heating;
using LorreLia.Revit.Extentions.Common.Controls;
using LorreLia.Revit.Extentions.Common.Controls.SortMarkClasses.Controllers;
using LorreLia.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses;
using LorreLia.Revit.Extentions.Forms;
using Xunit;

namespace LorreLia.Tests.RevitExtentions
{
    public class RevitExtentionsTests
    {
        [Fact]
        public void TranslateGroupField_EnglishAndAnotherLanguage()
        {
            try
            {
                Assert.Equal("Identity Data", ListViewFieldsTranslation.TranslateGroupField("Identity Data"));
                // With the language set to pl, three groups are expected back with a trailing
                // period, and Dimensions is expected unchanged.
                Ac.Mui.Localization.Language = "pl";
                Assert.Equal("Identity Data.", ListViewFieldsTranslation.TranslateGroupField("Identity Data"));
                Assert.Equal("Other.", ListViewFieldsTranslation.TranslateGroupField("Other"));
                Assert.Equal("Graphics.", ListViewFieldsTranslation.TranslateGroupField("Graphics"));
                Assert.Equal("Dimensions", ListViewFieldsTranslation.TranslateGroupField("Dimensions"));
            }
            finally
            {
                Ac.Mui.Localization.Language = "en";
            }
        }

        [Fact]
        public void DefaultIndexSorter_RestoresDefaultOrder()
        {
            // Sorting by the second argument would give b, c, a. The expected a, b, c matches the
            // third argument's values 1, 2, 3, so the sorter orders ascending by that value.
            var rows = new List<ListViewFieldsOrderListClass>
            {
                new ListViewFieldsOrderListClass(new ListViewItem("b"), 0, 2, true),
                new ListViewFieldsOrderListClass(new ListViewItem("c"), 1, 3, false),
                new ListViewFieldsOrderListClass(new ListViewItem("a"), 2, 1, false),
            };
            rows.Sort(new ListViewItemSorterForDefaultIndexes());
            Assert.Equal(new[] { "a", "b", "c" }, rows.Select(r => r.clone.Text));
        }

        [Fact]
        public void RowAndSymbolTexts()
        {
            // Unset fields print as nothing after their labels, and CalculatedSortMarkId appears
            // under the label Calculated Index.
            Assert.Equal("CurrentMark : 1, New Mark : 2, Sort Mark Id : , Last Sort Mark Id : , Calculated Index : 5, Last Calculated Index : ",
                new SortMarkViewItem { CurrentMark = "1", NewMark = "2", CalculatedSortMarkId = "5" }.ToString());
            var culture = CultureInfo.CurrentCulture;
            try
            {
                // Invariant culture fixes the decimal separator, so the length prints as 0.5
                // rather than with a comma.
                CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
                var symbol = new FamilySymbol(new Document());
                Assert.Equal($"symbolId={symbol.Id};Power=1500;Length=0.5", new RadiatorSymbolInfo(symbol, 1500, 0.5).ToString());
            }
            finally
            {
                CultureInfo.CurrentCulture = culture;
            }
        }

        [Fact]
        public void CalculatedParamEntries()
        {
            var byConfig = AdditionalCalculatedParamInfoUtils.ConstructByConfigurationParamInfo();
            // Each Construct method gives an entry whose Uid is recognised by the matching Is…Guid
            // extension.
            Assert.True(byConfig.Uid.IsByConfigParam());
            Assert.Equal("<Select Predefined Configuration with Parameter>", byConfig.Name);
            var shared = AdditionalCalculatedParamInfoUtils.ConstructCreateSharedParamParameterInfo();
            Assert.True(shared.Virtual);
            Assert.Equal(StorageType.None, shared.StorageType);
            Assert.True(shared.Uid.IsCreateSharedParamGuid());
            // Both construct methods for the create-shared-parameter entry give the same Uid.
            Assert.Equal(shared.Uid, AdditionalCalculatedParamInfoUtils.ConstructCreateSharedParamParamInfo().Uid);
            var sortMark = AdditionalCalculatedParamInfoUtils.ConstructSortMarkNumberParameterData();
            Assert.Equal(new object[] { "Sort Mark Number", ParameterSource.Project, StorageType.Integer, true },
                new object[] { sortMark.Name, sortMark.Source, sortMark.ParamStorageType, sortMark.IsReadOnly });
            Assert.True(sortMark.Uid.IsCalculatedSortMarkParamGuid());
            // Lower-casing the Uid makes the check fail, so the Uid has upper-case characters and
            // the comparison is case-sensitive.
            Assert.False(sortMark.Uid.ToLowerInvariant().IsCalculatedSortMarkParamGuid());
            // A null string is accepted and gives false rather than throwing.
            Assert.False(((string)null).IsByConfigParam());
        }

        [Fact]
        public void CantReplaceWarningSwallower_ThreeOutcomes()
        {
            var swallower = new CantReplaceWarningSwallower();
            var other = new FailureDefinitionId(System.Guid.NewGuid());
            // An unrelated failure whose resolutions are Default and SetValue lets processing
            // continue.
            Assert.Equal(FailureProcessingResult.Continue, swallower.PreprocessFailures(new FailuresAccessor(
                new FailureMessageAccessor(other, FailureResolutionType.Default, FailureResolutionType.SetValue))));
            // The CannotMakeTypeCB failure in the batch turns the outcome into a rollback, even
            // next to an unrelated failure.
            Assert.Equal(FailureProcessingResult.ProceedWithRollBack, swallower.PreprocessFailures(new FailuresAccessor(
                new FailureMessageAccessor(other), new FailureMessageAccessor(BuiltInFailures.FamilyFailures.CannotMakeTypeCB))));
            // An unrelated failure whose resolutions also include FixElements rolls back too.
            Assert.Equal(FailureProcessingResult.ProceedWithRollBack, swallower.PreprocessFailures(new FailuresAccessor(
                new FailureMessageAccessor(other, FailureResolutionType.Default, FailureResolutionType.SetValue, FailureResolutionType.FixElements))));
        }
    }
}
