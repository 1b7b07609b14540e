/*
 * An ICutsPrecollector that collects nothing and simply returns the list held in Cuts.
 */
using System.Collections.Generic;
using LorreLia.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using LorreLia.GeometryAnalyzer.Models;

namespace LorreLia.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts
{
	/// <inheritdoc />
	public class CutsPrecollectorEmpty : ICutsPrecollector
	{
		/// <summary>
		/// Both arguments are ignored; the same Cuts list is returned, so callers adding to it also
		/// change Cuts.
		/// </summary>
		public List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur) { return Cuts; }

		public List<CutInfo> Cuts { get; set; } = new List<CutInfo>();
	}
}
