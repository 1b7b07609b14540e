/*
 * Defines three fixed GUID strings that stand for special parameter entries rather than real
 * parameters: a predefined-configuration choice, a create-new-shared-parameter choice and a
 * calculated sort mark number. It builds display-ready ParamInfo or ParameterInfo items for them
 * with translated captions, and offers string extension checks to recognize those identifiers
 * later.
 */
using LorreLia.BimCore.Enums;
using LorreLia.BimCore.Models.Parameters;
using LorreLia.Revit.Extentions.Utilities;
using Autodesk.Revit.DB;
using ParameterInfo = LorreLia.ElementExtentions.ParameterInfo;

namespace LorreLia.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses
{
	public static class AdditionalCalculatedParamInfoUtils
	{
		#region Поля и связанные функции

		//Общие поля.
		public static string ByConfigParamGuid = @"6D0E0173-3C21-4896-B996-9FB0F8EF743B";
		public static string CreateSharedParamGuid = @"9F2B2CB6-2F4E-4915-B0DB-F47B31083911";

		/// <summary>
		/// Идентификатор параметора в который должно сохраняться расчета для
		/// марки обозначения.
		/// </summary>
		public static string CalculatedSortMarkParamGuid = @"954C61B0-1066-4FE2-89EE-4832D32C8857";


		public static ParamInfo ConstructByConfigurationParamInfo()
		{
			return new ParamInfo(ByConfigParamGuid,
				TranslationUtilities.GetText(@"globalCaptionParameterByConfiguration", @"<Select Predefined Configuration with Parameter>"));
		}

		public static ParamInfo ConstructCreateSharedParamParamInfo()
		{
			return new ParamInfo(CreateSharedParamGuid,
				TranslationUtilities.GetText(@"globalCaptionCreateNewSharedParameterItem", @"<Create New Shared Parameter>"));
		}

		/// <summary>
		/// Marked virtual with no storage type, but it shares its Uid with the ParamInfo built
		/// above, so IsCreateSharedParamGuid recognizes either one.
		/// </summary>
		public static ParameterInfo ConstructCreateSharedParamParameterInfo()
		{
			return new ParameterInfo(TranslationUtilities.GetText(@"globalCaptionCreateNewSharedParameterItem", "<Create New Shared Parameter>"), StorageType.None)
			{
				Virtual = true,
				Uid = CreateSharedParamGuid
			};
		}

		/// <summary>
		/// This entry is read-only, integer-typed and project-sourced, keyed by
		/// CalculatedSortMarkParamGuid.
		/// </summary>
		public static ParamInfo ConstructSortMarkNumberParameterData()
		{
			return new ParamInfo
			{
				Uid = CalculatedSortMarkParamGuid,
				Name = TranslationUtilities.GetText(@"globalCaptionSortMarkNumber", @"Sort Mark Number"),
				Source = ParameterSource.Project,
				ParamStorageType = StorageType.Integer,
				IsReadOnly = true
			};
		}

		#endregion


		#region Функции-расширения

		/// <summary>
		/// Uses case-sensitive string equality, so a lowercase form of a GUID does not match, and a
		/// null uid returns false.
		/// </summary>
		public static bool IsByConfigParam(this string uid) => (uid == ByConfigParamGuid);

		public static bool IsCreateSharedParamGuid(this string uid) => (uid == CreateSharedParamGuid);

		public static bool IsCalculatedSortMarkParamGuid(this string uid) => (uid == CalculatedSortMarkParamGuid);

		#endregion
	}
}
