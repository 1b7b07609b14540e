/*
 * Runs the protected start action only when the licence check, given the check callback, reports
 * valid.
 */
using Ac.Gui.Forms;
using System;

namespace LorreLia.Licensing
{
    public static class LicencingValidation
    {
        public static void StartIfValid(Action startProtected, Action checkSoftwarePotentialLicencing)
        {
            try
            {
                bool licensed = Licenses.IsSpLicenceValid(checkSoftwarePotentialLicencing);
                if (licensed)
                    startProtected();
            }
            catch (Exception x)
            {
                // Failures in either the check or the started action are shown, not rethrown.
                ExceptionHandler.Show(x);
            }
        }
    }
}
