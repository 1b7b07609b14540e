/*
 * Runs product license checks through Sp.Agent and Slps ExecutionServices, and wraps tool launches
 * so that a licensing failure becomes a user message instead of an exception. Each
 * CheckForXLicense method forwards to a matching WithoutProxy method. That method passes an empty
 * argument array and two hard-coded strings to ExecutionServices.ExecuteMethod and returns
 * nothing, so a failed check can reach the caller only as an exception. LaunchProtectedTool,
 * LaunchProtectedToolFunction and IsSpLicenceValid each call VerifyStores first, then run a
 * caller-supplied delegate. They catch NotLicensedException or LicenseProxyException and show a
 * message box. The class holds no fields, so the only ordering rule is VerifyStores before the
 * delegate, and the three launchers enforce it themselves.
 */
namespace LorreLia.Licensing;

using System;
using Ac.Gui.Forms;
using LorreLia.Revit.Extentions.Utilities;
using System.Windows.Forms;
using Sp.Agent;
using Slps.Engine.Execution.Internal;

/// <summary>
/// Static container with no fields. Each check is a pair of methods, always reached in the same
/// order: the public wrapper, then its non-inlined WithoutProxy body. Nothing needs to be set up
/// before calling a check directly.
/// </summary>
public static class Licenses
{
    /// <summary>
    /// Public entry for the CncExporter check. It adds no handling, so any exception from the
    /// WithoutProxy body passes straight through to whoever called this, for example a delegate
    /// handed to LaunchProtectedTool.
    /// </summary>
    public static void CheckForCncExporterLicense()
    {
        CheckForCncExporterLicenseWithoutProxy();
    }

    /// <summary>
    /// NoInlining tells the JIT never to fold this body into its caller, so the ExecuteMethod call
    /// stays in a frame of its own under this method's name. The same attribute sits on every
    /// WithoutProxy method in the class.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForCncExporterLicenseWithoutProxy()
    {
        // Array.Empty returns a shared zero-length array, so a check allocates nothing per call
        // and ExecuteMethod receives no arguments.
        object[] parameters = Array.Empty<object>();
        // Hands control to ExecutionServices.ExecuteMethod with this check's own first string and
        // the second string that every check in the class repeats. Null fills the first, fifth and
        // sixth positions. The result is discarded, so a failure has to surface as an exception
        // for the launch helpers below to catch it.
        ExecutionServices.ExecuteMethod(null, "7C6F1A539AFA414D85C3C4EB9BD6C11C", "00D4C477E1ABB595DAC1C2E569942568", parameters, null, null);
    }

    /// <summary>
    /// CncMetalExporter check, dispatched with the string starting B266C595. Its WithoutProxy body
    /// is private, unlike the other checks, so this public method is the only way in from outside
    /// the class.
    /// </summary>
    public static void CheckForCncMetalExporterLicense()
    {
        CheckForCncMetalExporterLicenseWithoutProxy();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private static void CheckForCncMetalExporterLicenseWithoutProxy()
    {
        object[] parameters = Array.Empty<object>();
        ExecutionServices.ExecuteMethod(null, "B266C5955D3B444095B11AA81D048A29", "00D4C477E1ABB595DAC1C2E569942568", parameters, null, null);
    }

    /// <summary>
    /// HundeggerBvxExporter check. It forwards to its non-inlined body, which sends the 26827CD7
    /// string to ExecuteMethod and lets any exception rise to the caller.
    /// </summary>
    public static void CheckForHundeggerBvxExporterLicense()
    {
        CheckForHundeggerBvxExporterLicenseWithoutProxy();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForHundeggerBvxExporterLicenseWithoutProxy()
    {
        object[] parameters = Array.Empty<object>();
        ExecutionServices.ExecuteMethod(null, "26827CD73616439A98E1294E99C43602", "00D4C477E1ABB595DAC1C2E569942568", parameters, null, null);
    }

    /// <summary>
    /// CutOpeningPro check, using the 001896D9 string. CheckForCutOpeningFreeLicense further down
    /// passes a different string, so the two are separate ExecuteMethod calls.
    /// </summary>
    public static void CheckForCutOpeningProLicense()
    {
        CheckForCutOpeningProLicenseWithoutProxy();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForCutOpeningProLicenseWithoutProxy()
    {
        object[] parameters = Array.Empty<object>();
        ExecutionServices.ExecuteMethod(null, "001896D945564FA8AC651F6980D3211B", "00D4C477E1ABB595DAC1C2E569942568", parameters, null, null);
    }

    /// <summary>
    /// Excel2R check. It forwards to the body that passes the D99E4FF8 string and an empty argument
    /// array.
    /// </summary>
    public static void CheckForExcel2RLicense()
    {
        CheckForExcel2RLicenseWithoutProxy();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForExcel2RLicenseWithoutProxy()
    {
        object[] parameters = Array.Empty<object>();
        ExecutionServices.ExecuteMethod(null, "D99E4FF8AA594B249B232968B5475271", "00D4C477E1ABB595DAC1C2E569942568", parameters, null, null);
    }

    /// <summary>
    /// FabWindow check through the 36E02EF5 string. The wrapper adds no handling, so a throw from
    /// ExecuteMethod escapes it unchanged.
    /// </summary>
    public static void CheckForFabWindowLicense()
    {
        CheckForFabWindowLicenseWithoutProxy();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForFabWindowLicenseWithoutProxy()
    {
        object[] parameters = Array.Empty<object>();
        ExecutionServices.ExecuteMethod(null, "36E02EF5B55E421EB803E533511B2872", "00D4C477E1ABB595DAC1C2E569942568", parameters, null, null);
    }

    /// <summary>
    /// SmartWindow check. Its body dispatches the 433568DB string with the class-wide second
    /// string.
    /// </summary>
    public static void CheckForSmartWindowLicense()
    {
        CheckForSmartWindowLicenseWithoutProxy();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForSmartWindowLicenseWithoutProxy()
    {
        object[] parameters = Array.Empty<object>();
        ExecutionServices.ExecuteMethod(null, "433568DB71114DF994307D8C054748F5", "00D4C477E1ABB595DAC1C2E569942568", parameters, null, null);
    }

    /// <summary>
    /// SmartAssemblies check. It forwards to the body that sends the 6A48DD36 string to
    /// ExecuteMethod.
    /// </summary>
    public static void CheckForSmartAssembliesLicense()
    {
        CheckForSmartAssembliesLicenseWithoutProxy();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForSmartAssembliesLicenseWithoutProxy()
    {
        object[] parameters = Array.Empty<object>();
        ExecutionServices.ExecuteMethod(null, "6A48DD36EBCB4F24852EB960985ECB2E", "00D4C477E1ABB595DAC1C2E569942568", parameters, null, null);
    }

    /// <summary>
    /// SmartHelp check, dispatched with the 17661C80 string. It returns nothing and reports failure
    /// only by exception.
    /// </summary>
    public static void CheckForSmartHelpLicense()
    {
        CheckForSmartHelpLicenseWithoutProxy();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForSmartHelpLicenseWithoutProxy()
    {
        object[] parameters = Array.Empty<object>();
        ExecutionServices.ExecuteMethod(null, "17661C80B9BF45AD907EEB927E4F477E", "00D4C477E1ABB595DAC1C2E569942568", parameters, null, null);
    }

    /// <summary>
    /// SmartBrowser check using the 9898AABB string. The Free, Power, Pro and Simple variants below
    /// each pass strings of their own.
    /// </summary>
    public static void CheckForSmartBrowserLicense()
    {
        CheckForSmartBrowserLicenseWithoutProxy();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForSmartBrowserLicenseWithoutProxy()
    {
        object[] parameters = Array.Empty<object>();
        ExecutionServices.ExecuteMethod(null, "9898AABBE74747F7BAE8B836A6F4BDAB", "00D4C477E1ABB595DAC1C2E569942568", parameters, null, null);
    }

    /// <summary>
    /// BimTree check. Its body passes the AED8EF47 string and no arguments.
    /// </summary>
    public static void CheckForBimTreeLicense()
    {
        CheckForBimTreeLicenseWithoutProxy();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForBimTreeLicenseWithoutProxy()
    {
        object[] parameters = Array.Empty<object>();
        ExecutionServices.ExecuteMethod(null, "AED8EF47A4924CFEA01BCDFD61C94D4C", "00D4C477E1ABB595DAC1C2E569942568", parameters, null, null);
    }

    /// <summary>
    /// FloorPanelLayout check through the DC201389 string.
    /// </summary>
    public static void CheckForFloorPanelLayoutLicense()
    {
        CheckForFloorPanelLayoutLicenseWithoutProxy();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForFloorPanelLayoutLicenseWithoutProxy()
    {
        object[] parameters = Array.Empty<object>();
        ExecutionServices.ExecuteMethod(null, "DC2013893EFA4DB3BD51A8AAA5E7A590", "00D4C477E1ABB595DAC1C2E569942568", parameters, null, null);
    }

    /// <summary>
    /// PanelPacker check. It forwards to the body that dispatches the 37C2119E string.
    /// </summary>
    public static void CheckForPanelPackerLicense()
    {
        CheckForPanelPackerLicenseWithoutProxy();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForPanelPackerLicenseWithoutProxy()
    {
        object[] parameters = Array.Empty<object>();
        ExecutionServices.ExecuteMethod(null, "37C2119EEE034F6292651B78A5891E8A", "00D4C477E1ABB595DAC1C2E569942568", parameters, null, null);
    }

    /// <summary>
    /// BeamReinforcement check using the 1DA54BA1 string. ColumnReinforcement and WallReinforcement
    /// have separate checks with strings of their own.
    /// </summary>
    public static void CheckForBeamReinforcementLicense()
    {
        CheckForBeamReinforcementLicenseWithoutProxy();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForBeamReinforcementLicenseWithoutProxy()
    {
        object[] parameters = Array.Empty<object>();
        ExecutionServices.ExecuteMethod(null, "1DA54BA1BE5841F9BDFC279B82EBCCF6", "00D4C477E1ABB595DAC1C2E569942568", parameters, null, null);
    }

    /// <summary>
    /// BuildingEnergy check. Its body sends the C7AA8A95 string to ExecuteMethod.
    /// </summary>
    public static void CheckForBuildingEnergyLicense()
    {
        CheckForBuildingEnergyLicenseWithoutProxy();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForBuildingEnergyLicenseWithoutProxy()
    {
        object[] parameters = Array.Empty<object>();
        ExecutionServices.ExecuteMethod(null, "C7AA8A951A804FCCB39DC5195ABEA5FB", "00D4C477E1ABB595DAC1C2E569942568", parameters, null, null);
    }

    /// <summary>
    /// WoodFramingClt check, dispatched with the 4E9A9D54 string.
    /// </summary>
    public static void CheckForWoodFramingCltLicense()
    {
        CheckForWoodFramingCltLicenseWithoutProxy();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForWoodFramingCltLicenseWithoutProxy()
    {
        object[] parameters = Array.Empty<object>();
        ExecutionServices.ExecuteMethod(null, "4E9A9D54344647D5AEDA10915FF34542", "00D4C477E1ABB595DAC1C2E569942568", parameters, null, null);
    }

    /// <summary>
    /// ColumnReinforcement check. It forwards to the body holding the 20244299 string.
    /// </summary>
    public static void CheckForColumnReinforcementLicense()
    {
        CheckForColumnReinforcementLicenseWithoutProxy();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForColumnReinforcementLicenseWithoutProxy()
    {
        object[] parameters = Array.Empty<object>();
        ExecutionServices.ExecuteMethod(null, "20244299E75F4FFDA8BBCBC20014A593", "00D4C477E1ABB595DAC1C2E569942568", parameters, null, null);
    }

    /// <summary>
    /// SmartDocumentation check through the D075A278 string.
    /// </summary>
    public static void CheckForSmartDocumentationLicense()
    {
        CheckForSmartDocumentationLicenseWithoutProxy();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForSmartDocumentationLicenseWithoutProxy()
    {
        object[] parameters = Array.Empty<object>();
        ExecutionServices.ExecuteMethod(null, "D075A2780CE84AE1921ABE17BB9F54CB", "00D4C477E1ABB595DAC1C2E569942568", parameters, null, null);
    }

    /// <summary>
    /// DynamicLegend check. Its body passes the 3DABDBB7 string with an empty argument array.
    /// </summary>
    public static void CheckForDynamicLegendLicense()
    {
        CheckForDynamicLegendLicenseWithoutProxy();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForDynamicLegendLicenseWithoutProxy()
    {
        object[] parameters = Array.Empty<object>();
        ExecutionServices.ExecuteMethod(null, "3DABDBB7963E43F8933AC8839399ED89", "00D4C477E1ABB595DAC1C2E569942568", parameters, null, null);
    }

    /// <summary>
    /// Floor check using the 004A24C9 string. The FloorM, FloorC, FloorLt and FloorSip checks
    /// further down are separate calls with strings of their own.
    /// </summary>
    public static void CheckForFloorLicense()
    {
        CheckForFloorLicenseWithoutProxy();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForFloorLicenseWithoutProxy()
    {
        object[] parameters = Array.Empty<object>();
        ExecutionServices.ExecuteMethod(null, "004A24C9AC8745D8B28DB1D6817E8C4A", "00D4C477E1ABB595DAC1C2E569942568", parameters, null, null);
    }

    /// <summary>
    /// InsertElements check, dispatched with the 9A1EA90C string.
    /// </summary>
    public static void CheckForInsertElementsLicense()
    {
        CheckForInsertElementsLicenseWithoutProxy();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForInsertElementsLicenseWithoutProxy()
    {
        object[] parameters = Array.Empty<object>();
        ExecutionServices.ExecuteMethod(null, "9A1EA90CB1A64FF3B66A4FE49D9F09A0", "00D4C477E1ABB595DAC1C2E569942568", parameters, null, null);
    }

    /// <summary>
    /// RasManager check. It forwards to the body that sends the DFB30D03 string.
    /// </summary>
    public static void CheckForRasManagerLicense()
    {
        CheckForRasManagerLicenseWithoutProxy();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForRasManagerLicenseWithoutProxy()
    {
        object[] parameters = Array.Empty<object>();
        ExecutionServices.ExecuteMethod(null, "DFB30D0338F645908235F8103401FE78", "00D4C477E1ABB595DAC1C2E569942568", parameters, null, null);
    }

    /// <summary>
    /// Roof check using the 722D726E string. RoofM, RoofMSandwichPanels and RoofSip have separate
    /// checks below.
    /// </summary>
    public static void CheckForRoofLicense()
    {
        CheckForRoofLicenseWithoutProxy();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForRoofLicenseWithoutProxy()
    {
        object[] parameters = Array.Empty<object>();
        ExecutionServices.ExecuteMethod(null, "722D726ED28D46F7ABB0C087625A5A0D", "00D4C477E1ABB595DAC1C2E569942568", parameters, null, null);
    }

    /// <summary>
    /// SmartConnections check through the 0DDEF02F string.
    /// </summary>
    public static void CheckForSmartConnectionsLicense()
    {
        CheckForSmartConnectionsLicenseWithoutProxy();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForSmartConnectionsLicenseWithoutProxy()
    {
        object[] parameters = Array.Empty<object>();
        ExecutionServices.ExecuteMethod(null, "0DDEF02F61EB4141B3D221C8525F214B", "00D4C477E1ABB595DAC1C2E569942568", parameters, null, null);
    }

    /// <summary>
    /// SmartDiffusers check. Its body dispatches the 35B943B5 string.
    /// </summary>
    public static void CheckForSmartDiffusersLicense()
    {
        CheckForSmartDiffusersLicenseWithoutProxy();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForSmartDiffusersLicenseWithoutProxy()
    {
        object[] parameters = Array.Empty<object>();
        ExecutionServices.ExecuteMethod(null, "35B943B51025464099BDE42AE964273E", "00D4C477E1ABB595DAC1C2E569942568", parameters, null, null);
    }

    /// <summary>
    /// SmartDimensions check using the FCCCD6FB string.
    /// </summary>
    public static void CheckForSmartDimensionsLicense()
    {
        CheckForSmartDimensionsLicenseWithoutProxy();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForSmartDimensionsLicenseWithoutProxy()
    {
        object[] parameters = Array.Empty<object>();
        ExecutionServices.ExecuteMethod(null, "FCCCD6FBB3EC412E94ACE4863AC2E781", "00D4C477E1ABB595DAC1C2E569942568", parameters, null, null);
    }

    /// <summary>
    /// SmartFloors check, forwarding to the body with the B560D9B7 string.
    /// </summary>
    public static void CheckForSmartFloorsLicense()
    {
        CheckForSmartFloorsLicenseWithoutProxy();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForSmartFloorsLicenseWithoutProxy()
    {
        object[] parameters = Array.Empty<object>();
        ExecutionServices.ExecuteMethod(null, "B560D9B7256B45949D33BE332415B3D5", "00D4C477E1ABB595DAC1C2E569942568", parameters, null, null);
    }

    /// <summary>
    /// SmartHangers check through the 37515D90 string. CheckForMepHangersNewLicense is a separate
    /// check with its own string.
    /// </summary>
    public static void CheckForSmartHangersLicense()
    {
        CheckForSmartHangersLicenseWithoutProxy();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForSmartHangersLicenseWithoutProxy()
    {
        object[] parameters = Array.Empty<object>();
        ExecutionServices.ExecuteMethod(null, "37515D9097A941B5AD696520EC918559", "00D4C477E1ABB595DAC1C2E569942568", parameters, null, null);
    }

    /// <summary>
    /// SmartSelect check. Its body passes the 84CAAD28 string.
    /// </summary>
    public static void CheckForSmartSelectLicense()
    {
        CheckForSmartSelectLicenseWithoutProxy();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForSmartSelectLicenseWithoutProxy()
    {
        object[] parameters = Array.Empty<object>();
        ExecutionServices.ExecuteMethod(null, "84CAAD28A13D485DA3151BDE7686FBE4", "00D4C477E1ABB595DAC1C2E569942568", parameters, null, null);
    }

    /// <summary>
    /// SmartSheets check using the 7A9A72FE string.
    /// </summary>
    public static void CheckForSmartSheetsLicense()
    {
        CheckForSmartSheetsLicenseWithoutProxy();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForSmartSheetsLicenseWithoutProxy()
    {
        object[] parameters = Array.Empty<object>();
        ExecutionServices.ExecuteMethod(null, "7A9A72FE68214FC3A8EA0E308B9187AD", "00D4C477E1ABB595DAC1C2E569942568", parameters, null, null);
    }

    /// <summary>
    /// SmartSprinklers check, dispatched with the 23C32C70 string.
    /// </summary>
    public static void CheckForSmartSprinklersLicense()
    {
        CheckForSmartSprinklersLicenseWithoutProxy();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForSmartSprinklersLicenseWithoutProxy()
    {
        object[] parameters = Array.Empty<object>();
        ExecutionServices.ExecuteMethod(null, "23C32C70716C488097500D8C7B2D2497", "00D4C477E1ABB595DAC1C2E569942568", parameters, null, null);
    }

    /// <summary>
    /// SmartViews check using the 02F8646D string. CheckForSmartviewsSipLicense below is a separate
    /// call with its own string.
    /// </summary>
    public static void CheckForSmartViewsLicense()
    {
        CheckForSmartViewsLicenseWithoutProxy();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForSmartViewsLicenseWithoutProxy()
    {
        object[] parameters = Array.Empty<object>();
        ExecutionServices.ExecuteMethod(null, "02F8646D92E04F9C9D3FE001EA502D06", "00D4C477E1ABB595DAC1C2E569942568", parameters, null, null);
    }

    /// <summary>
    /// SmartWalls check. Its body sends the ED108435 string to ExecuteMethod.
    /// </summary>
    public static void CheckForSmartWallsLicense()
    {
        CheckForSmartWallsLicenseWithoutProxy();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForSmartWallsLicenseWithoutProxy()
    {
        object[] parameters = Array.Empty<object>();
        ExecutionServices.ExecuteMethod(null, "ED108435176246F88E0EB0E0D6F01A66", "00D4C477E1ABB595DAC1C2E569942568", parameters, null, null);
    }

    /// <summary>
    /// SortCope check through the 23FCA1C6 string.
    /// </summary>
    public static void CheckForSortCopeLicense()
    {
        CheckForSortCopeLicenseWithoutProxy();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForSortCopeLicenseWithoutProxy()
    {
        object[] parameters = Array.Empty<object>();
        ExecutionServices.ExecuteMethod(null, "23FCA1C649C045B19008CCB00F0F2472", "00D4C477E1ABB595DAC1C2E569942568", parameters, null, null);
    }

    /// <summary>
    /// SortMark check. It forwards to the body holding the B2FCDA69 string.
    /// </summary>
    public static void CheckForSortMarkLicense()
    {
        CheckForSortMarkLicenseWithoutProxy();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForSortMarkLicenseWithoutProxy()
    {
        object[] parameters = Array.Empty<object>();
        ExecutionServices.ExecuteMethod(null, "B2FCDA69353446389CC4E556F8890B7A", "00D4C477E1ABB595DAC1C2E569942568", parameters, null, null);
    }

    /// <summary>
    /// UValue check using the B8D1849D string.
    /// </summary>
    public static void CheckForUValueLicense()
    {
        CheckForUValueLicenseWithoutProxy();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForUValueLicenseWithoutProxy()
    {
        object[] parameters = Array.Empty<object>();
        ExecutionServices.ExecuteMethod(null, "B8D1849D1232450F96A806891551C03B", "00D4C477E1ABB595DAC1C2E569942568", parameters, null, null);
    }

    /// <summary>
    /// Wall check, dispatched with the 840103E5 string. The many WallM, WallLt, WallSip and WallOak
    /// variants below are independent checks.
    /// </summary>
    public static void CheckForWallLicense()
    {
        CheckForWallLicenseWithoutProxy();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForWallLicenseWithoutProxy()
    {
        object[] parameters = Array.Empty<object>();
        ExecutionServices.ExecuteMethod(null, "840103E57807426497DDCA0283BF9BBC", "00D4C477E1ABB595DAC1C2E569942568", parameters, null, null);
    }

    /// <summary>
    /// WallReinforcement check. Its body passes the E0334F37 string.
    /// </summary>
    public static void CheckForWallReinforcementLicense()
    {
        CheckForWallReinforcementLicenseWithoutProxy();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForWallReinforcementLicenseWithoutProxy()
    {
        object[] parameters = Array.Empty<object>();
        ExecutionServices.ExecuteMethod(null, "E0334F37C2FE4846AD4E82C400DEC12A", "00D4C477E1ABB595DAC1C2E569942568", parameters, null, null);
    }

    /// <summary>
    /// RoofPanelLayout check through the D2B8BE14 string, separate from the FloorPanelLayout check
    /// above.
    /// </summary>
    public static void CheckForRoofPanelLayoutLicense()
    {
        CheckForRoofPanelLayoutLicenseWithoutProxy();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForRoofPanelLayoutLicenseWithoutProxy()
    {
        object[] parameters = Array.Empty<object>();
        ExecutionServices.ExecuteMethod(null, "D2B8BE1413A74A16813D91860F95BF38", "00D4C477E1ABB595DAC1C2E569942568", parameters, null, null);
    }

    /// <summary>
    /// RHeating check using the EBB358F8 string.
    /// </summary>
    public static void CheckForRHeatingLicense()
    {
        CheckForRHeatingLicenseWithoutProxy();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForRHeatingLicenseWithoutProxy()
    {
        object[] parameters = Array.Empty<object>();
        ExecutionServices.ExecuteMethod(null, "EBB358F8D2EC4EED88337774AD912F27", "00D4C477E1ABB595DAC1C2E569942568", parameters, null, null);
    }

    /// <summary>
    /// HundeggerBvx2PanelingExporter check. It has its own B86FD002 string, distinct from the
    /// HundeggerBvxExporter check.
    /// </summary>
    public static void CheckForHundeggerBvx2PanelingExporterLicense()
    {
        CheckForHundeggerBvx2PanelingExporterLicenseWithoutProxy();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForHundeggerBvx2PanelingExporterLicenseWithoutProxy()
    {
        object[] parameters = Array.Empty<object>();
        ExecutionServices.ExecuteMethod(null, "B86FD002C3984DA6BFD6D6BEFCABB4D2", "00D4C477E1ABB595DAC1C2E569942568", parameters, null, null);
    }

    /// <summary>
    /// RandekExporter check, dispatched with the 2FB4A2BD string. RandekCdt4Exporter below uses a
    /// different string.
    /// </summary>
    public static void CheckForRandekExporterLicense()
    {
        CheckForRandekExporterLicenseWithoutProxy();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForRandekExporterLicenseWithoutProxy()
    {
        object[] parameters = Array.Empty<object>();
        ExecutionServices.ExecuteMethod(null, "2FB4A2BD66724F189568F1025D26CB1A", "00D4C477E1ABB595DAC1C2E569942568", parameters, null, null);
    }

    /// <summary>
    /// WeinmannBtlxExporter check. Its body sends the CAF6BFAA string.
    /// </summary>
    public static void CheckForWeinmannBtlxExporterLicense()
    {
        CheckForWeinmannBtlxExporterLicenseWithoutProxy();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForWeinmannBtlxExporterLicenseWithoutProxy()
    {
        object[] parameters = Array.Empty<object>();
        ExecutionServices.ExecuteMethod(null, "CAF6BFAA221248F69200A765F2B62BCA", "00D4C477E1ABB595DAC1C2E569942568", parameters, null, null);
    }

    /// <summary>
    /// WeinmannBtlExporter check using the 83A2BA36 string.
    /// </summary>
    public static void CheckForWeinmannBtlExporterLicense()
    {
        CheckForWeinmannBtlExporterLicenseWithoutProxy();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForWeinmannBtlExporterLicenseWithoutProxy()
    {
        object[] parameters = Array.Empty<object>();
        ExecutionServices.ExecuteMethod(null, "83A2BA36F2BB46349BCE45DBB0614DB5", "00D4C477E1ABB595DAC1C2E569942568", parameters, null, null);
    }

    /// <summary>
    /// WeinmannBtlCltExporter check through the CD3B0B59 string.
    /// </summary>
    public static void CheckForWeinmannBtlCltExporterLicense()
    {
        CheckForWeinmannBtlCltExporterLicenseWithoutProxy();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForWeinmannBtlCltExporterLicenseWithoutProxy()
    {
        object[] parameters = Array.Empty<object>();
        ExecutionServices.ExecuteMethod(null, "CD3B0B59A92443FEB2B5BFFBED9A799D", "00D4C477E1ABB595DAC1C2E569942568", parameters, null, null);
    }

    /// <summary>
    /// WeinmannWupExporter check. It forwards to the body holding the 407E2B30 string.
    /// </summary>
    public static void CheckForWeinmannWupExporterLicense()
    {
        CheckForWeinmannWupExporterLicenseWithoutProxy();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForWeinmannWupExporterLicenseWithoutProxy()
    {
        object[] parameters = Array.Empty<object>();
        ExecutionServices.ExecuteMethod(null, "407E2B302F974966AFEDA70805052DDF", "00D4C477E1ABB595DAC1C2E569942568", parameters, null, null);
    }

    /// <summary>
    /// WeinmannWupMetalExporter check, dispatched with the EBEA8EA7 string.
    /// </summary>
    public static void CheckForWeinmannWupMetalExporterLicense()
    {
        CheckForWeinmannWupMetalExporterLicenseWithoutProxy();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForWeinmannWupMetalExporterLicenseWithoutProxy()
    {
        object[] parameters = Array.Empty<object>();
        ExecutionServices.ExecuteMethod(null, "EBEA8EA7251A40C598BCE7F9757CF396", "00D4C477E1ABB595DAC1C2E569942568", parameters, null, null);
    }

    /// <summary>
    /// RandekCdt4Exporter check using the 5282852C string.
    /// </summary>
    public static void CheckForRandekCdt4ExporterLicense()
    {
        CheckForRandekCdt4ExporterLicenseWithoutProxy();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForRandekCdt4ExporterLicenseWithoutProxy()
    {
        object[] parameters = Array.Empty<object>();
        ExecutionServices.ExecuteMethod(null, "5282852C9CB649558E0F1C1487E91692", "00D4C477E1ABB595DAC1C2E569942568", parameters, null, null);
    }

    /// <summary>
    /// EasyframeExporter check. Its body passes the D463CF7A string.
    /// </summary>
    public static void CheckForEasyframeExporterLicense()
    {
        CheckForEasyframeExporterLicenseWithoutProxy();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForEasyframeExporterLicenseWithoutProxy()
    {
        object[] parameters = Array.Empty<object>();
        ExecutionServices.ExecuteMethod(null, "D463CF7A331745818C0C892238892F31", "00D4C477E1ABB595DAC1C2E569942568", parameters, null, null);
    }

    /// <summary>
    /// EasyframeEzxExporter check through the B3A5E5E3 string, separate from the EasyframeExporter
    /// check.
    /// </summary>
    public static void CheckForEasyframeEzxExporterLicense()
    {
        CheckForEasyframeEzxExporterLicenseWithoutProxy();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForEasyframeEzxExporterLicenseWithoutProxy()
    {
        object[] parameters = Array.Empty<object>();
        ExecutionServices.ExecuteMethod(null, "B3A5E5E3780E40149330520FCA063CD5", "00D4C477E1ABB595DAC1C2E569942568", parameters, null, null);
    }

    /// <summary>
    /// SpidaSsfExporter check using the 87616DA1 string.
    /// </summary>
    public static void CheckForSpidaSsfExporterLicense()
    {
        CheckForSpidaSsfExporterLicenseWithoutProxy();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForSpidaSsfExporterLicenseWithoutProxy()
    {
        object[] parameters = Array.Empty<object>();
        ExecutionServices.ExecuteMethod(null, "87616DA157E344548C8CC3C325B18B54", "00D4C477E1ABB595DAC1C2E569942568", parameters, null, null);
    }

    /// <summary>
    /// In4HornetSaw check, dispatched with the 266A65E5 string.
    /// </summary>
    public static void CheckForIn4HornetSawLicense()
    {
        CheckForIn4HornetSawLicenseWithoutProxy();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForIn4HornetSawLicenseWithoutProxy()
    {
        object[] parameters = Array.Empty<object>();
        ExecutionServices.ExecuteMethod(null, "266A65E594804AA4A7735CEDD097A263", "00D4C477E1ABB595DAC1C2E569942568", parameters, null, null);
    }

    /// <summary>
    /// MitekEhxExporter check. Its body sends the 8CC94CEF string to ExecuteMethod.
    /// </summary>
    public static void CheckForMitekEhxExporterLicense()
    {
        CheckForMitekEhxExporterLicenseWithoutProxy();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForMitekEhxExporterLicenseWithoutProxy()
    {
        object[] parameters = Array.Empty<object>();
        ExecutionServices.ExecuteMethod(null, "8CC94CEF6916456FAD616FCDB6C38D06", "00D4C477E1ABB595DAC1C2E569942568", parameters, null, null);
    }

    /// <summary>
    /// PostBeamFraming check through the BA98A0E4 string.
    /// </summary>
    public static void CheckForPostBeamFramingLicense()
    {
        CheckForPostBeamFramingLicenseWithoutProxy();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForPostBeamFramingLicenseWithoutProxy()
    {
        object[] parameters = Array.Empty<object>();
        ExecutionServices.ExecuteMethod(null, "BA98A0E4D3E54161BB7DFACB005B6387", "00D4C477E1ABB595DAC1C2E569942568", parameters, null, null);
    }

    /// <summary>
    /// CutOpeningFree check using the 7B63C519 string. It is a separate call from the CutOpeningPro
    /// check.
    /// </summary>
    public static void CheckForCutOpeningFreeLicense()
    {
        CheckForCutOpeningFreeLicenseWithoutProxy();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForCutOpeningFreeLicenseWithoutProxy()
    {
        object[] parameters = Array.Empty<object>();
        ExecutionServices.ExecuteMethod(null, "7B63C519ABBB40EE9659B592189AAAB3", "00D4C477E1ABB595DAC1C2E569942568", parameters, null, null);
    }

    /// <summary>
    /// FloorM check. It forwards to the body holding the 6D3FCE83 string.
    /// </summary>
    public static void CheckForFloorMLicense()
    {
        CheckForFloorMLicenseWithoutProxy();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForFloorMLicenseWithoutProxy()
    {
        object[] parameters = Array.Empty<object>();
        ExecutionServices.ExecuteMethod(null, "6D3FCE83E1CA4C509B2F27CF6814A473", "00D4C477E1ABB595DAC1C2E569942568", parameters, null, null);
    }

    /// <summary>
    /// FloorC check, dispatched with the 14C654B8 string.
    /// </summary>
    public static void CheckForFloorCLicense()
    {
        CheckForFloorCLicenseWithoutProxy();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForFloorCLicenseWithoutProxy()
    {
        object[] parameters = Array.Empty<object>();
        ExecutionServices.ExecuteMethod(null, "14C654B8B4E7487DA049D41DAF5BB9AC", "00D4C477E1ABB595DAC1C2E569942568", parameters, null, null);
    }

    /// <summary>
    /// FloorLt check using the 8A050039 string.
    /// </summary>
    public static void CheckForFloorLtLicense()
    {
        CheckForFloorLtLicenseWithoutProxy();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForFloorLtLicenseWithoutProxy()
    {
        object[] parameters = Array.Empty<object>();
        ExecutionServices.ExecuteMethod(null, "8A050039D97E4EB394AF38A7F8AD4C5C", "00D4C477E1ABB595DAC1C2E569942568", parameters, null, null);
    }

    /// <summary>
    /// FloorSip check through the A288B5FD string.
    /// </summary>
    public static void CheckForFloorSipLicense()
    {
        CheckForFloorSipLicenseWithoutProxy();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForFloorSipLicenseWithoutProxy()
    {
        object[] parameters = Array.Empty<object>();
        ExecutionServices.ExecuteMethod(null, "A288B5FD1ACF44D2B63FC66B48C4CFF8", "00D4C477E1ABB595DAC1C2E569942568", parameters, null, null);
    }

    /// <summary>
    /// RoofM check. Its body passes the 5C7E562B string.
    /// </summary>
    public static void CheckForRoofMLicense()
    {
        CheckForRoofMLicenseWithoutProxy();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForRoofMLicenseWithoutProxy()
    {
        object[] parameters = Array.Empty<object>();
        ExecutionServices.ExecuteMethod(null, "5C7E562BF86A4EC99D100A38E172FCF6", "00D4C477E1ABB595DAC1C2E569942568", parameters, null, null);
    }

    /// <summary>
    /// RoofMSandwichPanels check using the 4658ACD7 string.
    /// </summary>
    public static void CheckForRoofMSandwichPanelsLicense()
    {
        CheckForRoofMSandwichPanelsLicenseWithoutProxy();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForRoofMSandwichPanelsLicenseWithoutProxy()
    {
        object[] parameters = Array.Empty<object>();
        ExecutionServices.ExecuteMethod(null, "4658ACD753EB465BA2679D7DD3C8375D", "00D4C477E1ABB595DAC1C2E569942568", parameters, null, null);
    }

    /// <summary>
    /// RoofSip check, dispatched with the 3E9D3C13 string.
    /// </summary>
    public static void CheckForRoofSipLicense()
    {
        CheckForRoofSipLicenseWithoutProxy();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForRoofSipLicenseWithoutProxy()
    {
        object[] parameters = Array.Empty<object>();
        ExecutionServices.ExecuteMethod(null, "3E9D3C13743E44CABFF0D854DF762F3A", "00D4C477E1ABB595DAC1C2E569942568", parameters, null, null);
    }

    /// <summary>
    /// SmartBrowserFree check through the FF66F1A2 string. Passing it is a separate call from the
    /// plain SmartBrowser check.
    /// </summary>
    public static void CheckForSmartBrowserFreeLicense()
    {
        CheckForSmartBrowserFreeLicenseWithoutProxy();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForSmartBrowserFreeLicenseWithoutProxy()
    {
        object[] parameters = Array.Empty<object>();
        ExecutionServices.ExecuteMethod(null, "FF66F1A21F754B12A1446AF8531954D2", "00D4C477E1ABB595DAC1C2E569942568", parameters, null, null);
    }

    /// <summary>
    /// SmartBrowserPower check using the 75FB873A string.
    /// </summary>
    public static void CheckForSmartBrowserPowerLicense()
    {
        CheckForSmartBrowserPowerLicenseWithoutProxy();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForSmartBrowserPowerLicenseWithoutProxy()
    {
        object[] parameters = Array.Empty<object>();
        ExecutionServices.ExecuteMethod(null, "75FB873A7AF84BCE96BDA26B8AF07D3E", "00D4C477E1ABB595DAC1C2E569942568", parameters, null, null);
    }

    /// <summary>
    /// SmartBrowserPro check. Its body sends the C4C851B4 string.
    /// </summary>
    public static void CheckForSmartBrowserProLicense()
    {
        CheckForSmartBrowserProLicenseWithoutProxy();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForSmartBrowserProLicenseWithoutProxy()
    {
        object[] parameters = Array.Empty<object>();
        ExecutionServices.ExecuteMethod(null, "C4C851B450F94E86B2E0A4F18E68F674", "00D4C477E1ABB595DAC1C2E569942568", parameters, null, null);
    }

    /// <summary>
    /// SmartBrowserSimple check, dispatched with the 7F7AD47F string.
    /// </summary>
    public static void CheckForSmartBrowserSimpleLicense()
    {
        CheckForSmartBrowserSimpleLicenseWithoutProxy();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForSmartBrowserSimpleLicenseWithoutProxy()
    {
        object[] parameters = Array.Empty<object>();
        ExecutionServices.ExecuteMethod(null, "7F7AD47FF5FA48C682A4F89A6B255AAF", "00D4C477E1ABB595DAC1C2E569942568", parameters, null, null);
    }

    /// <summary>
    /// LibraryManager check through the 7A035425 string.
    /// </summary>
    public static void CheckForLibraryManagerLicense()
    {
        CheckForLibraryManagerLicenseWithoutProxy();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForLibraryManagerLicenseWithoutProxy()
    {
        object[] parameters = Array.Empty<object>();
        ExecutionServices.ExecuteMethod(null, "7A035425F4D04D98BF70B99A6069E536", "00D4C477E1ABB595DAC1C2E569942568", parameters, null, null);
    }

    /// <summary>
    /// MepHangersNew check. It forwards to the body holding the 7E789234 string.
    /// </summary>
    public static void CheckForMepHangersNewLicense()
    {
        CheckForMepHangersNewLicenseWithoutProxy();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForMepHangersNewLicenseWithoutProxy()
    {
        object[] parameters = Array.Empty<object>();
        ExecutionServices.ExecuteMethod(null, "7E78923403DE4A27B71BA220993B7562", "00D4C477E1ABB595DAC1C2E569942568", parameters, null, null);
    }

    /// <summary>
    /// SmartviewsSip check using the B0E80A05 string.
    /// </summary>
    public static void CheckForSmartviewsSipLicense()
    {
        CheckForSmartviewsSipLicenseWithoutProxy();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForSmartviewsSipLicenseWithoutProxy()
    {
        object[] parameters = Array.Empty<object>();
        ExecutionServices.ExecuteMethod(null, "B0E80A055DD8436789C3E7073E4AA73F", "00D4C477E1ABB595DAC1C2E569942568", parameters, null, null);
    }

    /// <summary>
    /// WallM check, dispatched with the 277727A6 string.
    /// </summary>
    public static void CheckForWallMLicense()
    {
        CheckForWallMLicenseWithoutProxy();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForWallMLicenseWithoutProxy()
    {
        object[] parameters = Array.Empty<object>();
        ExecutionServices.ExecuteMethod(null, "277727A6DBDD4FB59421FE15F0B351B2", "00D4C477E1ABB595DAC1C2E569942568", parameters, null, null);
    }

    /// <summary>
    /// WallLt check. Its body passes the DA819D22 string.
    /// </summary>
    public static void CheckForWallLtLicense()
    {
        CheckForWallLtLicenseWithoutProxy();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForWallLtLicenseWithoutProxy()
    {
        object[] parameters = Array.Empty<object>();
        ExecutionServices.ExecuteMethod(null, "DA819D2235DF457A8B8065C4560D303A", "00D4C477E1ABB595DAC1C2E569942568", parameters, null, null);
    }

    /// <summary>
    /// WallMRockzero check through the F5B1E5A9 string.
    /// </summary>
    public static void CheckForWallMRockzeroLicense()
    {
        CheckForWallMRockzeroLicenseWithoutProxy();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForWallMRockzeroLicenseWithoutProxy()
    {
        object[] parameters = Array.Empty<object>();
        ExecutionServices.ExecuteMethod(null, "F5B1E5A958854C5FB78F12204CB846E2", "00D4C477E1ABB595DAC1C2E569942568", parameters, null, null);
    }

    /// <summary>
    /// WallMSandwichPanels check using the F9324771 string.
    /// </summary>
    public static void CheckForWallMSandwichPanelsLicense()
    {
        CheckForWallMSandwichPanelsLicenseWithoutProxy();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForWallMSandwichPanelsLicenseWithoutProxy()
    {
        object[] parameters = Array.Empty<object>();
        ExecutionServices.ExecuteMethod(null, "F932477113354518A31DA33CE5DAE8C7", "00D4C477E1ABB595DAC1C2E569942568", parameters, null, null);
    }

    /// <summary>
    /// WallSip check, dispatched with the EE89ADA7 string.
    /// </summary>
    public static void CheckForWallSipLicense()
    {
        CheckForWallSipLicenseWithoutProxy();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForWallSipLicenseWithoutProxy()
    {
        object[] parameters = Array.Empty<object>();
        ExecutionServices.ExecuteMethod(null, "EE89ADA7F3C74884BB4F19DE6F291655", "00D4C477E1ABB595DAC1C2E569942568", parameters, null, null);
    }

    /// <summary>
    /// WallOak check. Its body sends the FAFE5877 string to ExecuteMethod.
    /// </summary>
    public static void CheckForWallOakLicense()
    {
        CheckForWallOakLicenseWithoutProxy();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForWallOakLicenseWithoutProxy()
    {
        object[] parameters = Array.Empty<object>();
        ExecutionServices.ExecuteMethod(null, "FAFE5877432C4099B8767D6F05CB86AF", "00D4C477E1ABB595DAC1C2E569942568", parameters, null, null);
    }

    /// <summary>
    /// WallMCurtainWalls check using the C54C3869 string.
    /// </summary>
    public static void CheckForWallMCurtainWallsLicense()
    {
        CheckForWallMCurtainWallsLicenseWithoutProxy();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForWallMCurtainWallsLicenseWithoutProxy()
    {
        object[] parameters = Array.Empty<object>();
        ExecutionServices.ExecuteMethod(null, "C54C3869DA3144BEA66CC7299BDFAEFC", "00D4C477E1ABB595DAC1C2E569942568", parameters, null, null);
    }

    /// <summary>
    /// WallMVentilated check through the 4583C2D5 string.
    /// </summary>
    public static void CheckForWallMVentilatedLicense()
    {
        CheckForWallMVentilatedLicenseWithoutProxy();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForWallMVentilatedLicenseWithoutProxy()
    {
        object[] parameters = Array.Empty<object>();
        ExecutionServices.ExecuteMethod(null, "4583C2D59F084D55B7D7ABEA29938502", "00D4C477E1ABB595DAC1C2E569942568", parameters, null, null);
    }

    /// <summary>
    /// TrussRt check, dispatched with the 2C87DD78 string.
    /// </summary>
    public static void CheckForTrussRtLicense()
    {
        CheckForTrussRtLicenseWithoutProxy();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForTrussRtLicenseWithoutProxy()
    {
        object[] parameters = Array.Empty<object>();
        ExecutionServices.ExecuteMethod(null, "2C87DD78FDB2429089A68D88A07060E7", "00D4C477E1ABB595DAC1C2E569942568", parameters, null, null);
    }

    /// <summary>
    /// TrussM check. It forwards to the body holding the 541E5DF7 string.
    /// </summary>
    public static void CheckForTrussMLicense()
    {
        CheckForTrussMLicenseWithoutProxy();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForTrussMLicenseWithoutProxy()
    {
        object[] parameters = Array.Empty<object>();
        ExecutionServices.ExecuteMethod(null, "541E5DF71975472F960000CF034D6114", "00D4C477E1ABB595DAC1C2E569942568", parameters, null, null);
    }

    /// <summary>
    /// TrussLt check using the 514AE90B string.
    /// </summary>
    public static void CheckForTrussLtLicense()
    {
        CheckForTrussLtLicenseWithoutProxy();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForTrussLtLicenseWithoutProxy()
    {
        object[] parameters = Array.Empty<object>();
        ExecutionServices.ExecuteMethod(null, "514AE90BEB8F43A799AFBAC29857FC35", "00D4C477E1ABB595DAC1C2E569942568", parameters, null, null);
    }

    /// <summary>
    /// Rafter check through the C8E10DC0 string. RafterM below has its own check.
    /// </summary>
    public static void CheckForRafterLicense()
    {
        CheckForRafterLicenseWithoutProxy();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForRafterLicenseWithoutProxy()
    {
        object[] parameters = Array.Empty<object>();
        ExecutionServices.ExecuteMethod(null, "C8E10DC0AC9B49479797F2D674ABB76C", "00D4C477E1ABB595DAC1C2E569942568", parameters, null, null);
    }

    /// <summary>
    /// RafterM check, dispatched with the 69246B33 string.
    /// </summary>
    public static void CheckForRafterMLicense()
    {
        CheckForRafterMLicenseWithoutProxy();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForRafterMLicenseWithoutProxy()
    {
        object[] parameters = Array.Empty<object>();
        ExecutionServices.ExecuteMethod(null, "69246B33675C4B8381D032E91AE265F8", "00D4C477E1ABB595DAC1C2E569942568", parameters, null, null);
    }

    /// <summary>
    /// SmartCode check. Its body passes the 555329CD string.
    /// </summary>
    public static void CheckForSmartCodeLicense()
    {
        CheckForSmartCodeLicenseWithoutProxy();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForSmartCodeLicenseWithoutProxy()
    {
        object[] parameters = Array.Empty<object>();
        ExecutionServices.ExecuteMethod(null, "555329CD33474B229EA6405D0DB18F89", "00D4C477E1ABB595DAC1C2E569942568", parameters, null, null);
    }

    /// <summary>
    /// SmartCoordinates check using the 415AF021 string.
    /// </summary>
    public static void CheckForSmartCoordinatesLicense()
    {
        CheckForSmartCoordinatesLicenseWithoutProxy();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForSmartCoordinatesLicenseWithoutProxy()
    {
        object[] parameters = Array.Empty<object>();
        ExecutionServices.ExecuteMethod(null, "415AF021042040778E25D3AB5B59EEF6", "00D4C477E1ABB595DAC1C2E569942568", parameters, null, null);
    }

    /// <summary>
    /// SmartFilter check through the 481EA919 string.
    /// </summary>
    public static void CheckForSmartFilterLicense()
    {
        CheckForSmartFilterLicenseWithoutProxy();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForSmartFilterLicenseWithoutProxy()
    {
        object[] parameters = Array.Empty<object>();
        ExecutionServices.ExecuteMethod(null, "481EA9195B22450B8A772F334D844AD1", "00D4C477E1ABB595DAC1C2E569942568", parameters, null, null);
    }

    /// <summary>
    /// SmartReview check, the last check pair in the class. It dispatches the D3A3797C string.
    /// </summary>
    public static void CheckForSmartReviewLicense()
    {
        CheckForSmartReviewLicenseWithoutProxy();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void CheckForSmartReviewLicenseWithoutProxy()
    {
        object[] parameters = Array.Empty<object>();
        ExecutionServices.ExecuteMethod(null, "D3A3797C75EF4B7D9D9ACA8439844F05", "00D4C477E1ABB595DAC1C2E569942568", parameters, null, null);
    }

    /// <summary>
    /// Runs a tool only after VerifyStores, and turns a licensing failure into a user message
    /// instead of an exception. A null startMethod returns at once, with no VerifyStores call and
    /// no message. A NotLicensedException or LicenseProxyException raised anywhere inside
    /// startMethod, including from a CheckFor call it makes, shows the licensing message. Any other
    /// exception goes to ExceptionHandler.Show. Neither catch rethrows, so the caller gets no
    /// signal of which path ran.
    /// </summary>
    public static void LaunchProtectedTool(Action startMethod)
    {
        try
        {
            if (startMethod is null) return;
            // VerifyStores swallows its own errors, so a failure there never stops startMethod
            // from running.
            VerifyStores();
            startMethod();
        }
        catch (Exception e)
            when (e is Sp.Agent.Execution.NotLicensedException || e is LicenseProxyException)
        {
            // Reached only when the when-filter matched one of the two licensing types. Every
            // other exception skips this block and falls to the general catch below.
            MessageBoxUtilities.ShowMessage1("You don't have a license for this feature. Please check your Licensing Status.", MessageBoxIcon.Exclamation, true);
        }
        catch (Exception ex)
        {
            // Any remaining exception, such as a fault thrown by the tool itself, goes to
            // ExceptionHandler.Show rather than being rethrown.
            ExceptionHandler.Show(ex);
        }
    }

    /// <summary>
    /// Same flow as LaunchProtectedTool, but it reports the outcome: true once VerifyStores and
    /// startMethod return without throwing, false for a null delegate or after either catch.
    /// Example: startMethod throws NotLicensedException, the licensing message appears, and
    /// execution falls through to return false.
    /// </summary>
    public static bool LaunchProtectedToolFunction(Func<bool> startMethod)
    {
        try
        {
            if (startMethod is null) return false;
            VerifyStores();
            startMethod();
            return true;
        }
        catch (Exception e)
            when (e is Sp.Agent.Execution.NotLicensedException || e is LicenseProxyException)
        {
            MessageBoxUtilities.ShowMessage1("You don't have a license for this feature. Please check your Licensing Status.", MessageBoxIcon.Exclamation, true);
        }
        catch (Exception ex)
        {
            ExceptionHandler.Show(ex);
        }
        // Reached after either catch block. The null-delegate case has already returned false
        // earlier, without showing anything.
        return false;
    }

    /// <summary>
    /// Runs a check delegate and answers whether it completed. Unlike the two launch methods it has
    /// no general catch, so any exception other than the two licensing types propagates to the
    /// caller. A failed check still shows the licensing message box before false is returned, so
    /// calling this has a visible side effect even when only a yes or no is wanted.
    /// </summary>
    public static bool IsSpLicenceValid(System.Action checkLicence)
    {
        try
        {
            // A null delegate yields false without running VerifyStores and without a message.
            if (checkLicence is null) return false;
            VerifyStores();
            checkLicence();
            return true;
        }
        catch (Exception e) when (e is Sp.Agent.Execution.NotLicensedException || e is LicenseProxyException)
        {
            MessageBoxUtilities.ShowMessage1("You don't have a license for this feature. Please check your Licensing Status.", MessageBoxIcon.Exclamation, true);
        }
        return false;
    }

    /// <summary>
    /// Prepares the Sp.Agent stores before a delegate runs: VerifyStoresInitialized on
    /// SpAgent.Configuration first, then SpAgent.Distributed.Acquire. The three launch methods are
    /// its only callers in the class, and each calls it before its delegate.
    /// </summary>
    private static void VerifyStores()
    {
        // The bare catch below absorbs any exception from either call. If the first call throws,
        // Acquire is skipped, and the caller carries on as though preparation had succeeded.
        try
        {
            SpAgent.Configuration.VerifyStoresInitialized();
            // The callback ignores its argument and always returns an empty string array.
            SpAgent.Distributed.Acquire(_ => Array.Empty<string>());
        }
        catch { }
    }

    private static void CheckForLicenseWithProxy(string featureName)
    {
    }

    /// <summary>
    /// Exception type with no members of its own. The when-filters above treat it exactly like
    /// NotLicensedException. Declared without a modifier inside Licenses, it is private to the
    /// class.
    /// </summary>
    class LicenseProxyException : Exception { }
}
