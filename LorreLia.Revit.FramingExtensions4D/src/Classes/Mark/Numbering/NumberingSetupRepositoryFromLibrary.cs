/*
 * Supplies a generic repository of numbering setup configurations stored in a fixed subfolder of
 * the metric-or-imperial component library path.
 */
using LorreLia.Repository.Repositories.Implementations;
using LorreLia.Utilities.AppDomainUtils;
using System.IO;

namespace LorreLia.Revit.FramingExtensions4D.Classes.Mark.Numbering
{
	public class NumberingSetupRepositoryFromLibrary : GenericRepository<NumberingSetupConfiguration>
	{
		public NumberingSetupRepositoryFromLibrary() : base(true) { }

		public override string GetPath() => Path.Combine(ConfigAppDomain.GetComponentLibaryPathToMetricOrImperial(), "Numbering Setup Configurations");
	}
}
