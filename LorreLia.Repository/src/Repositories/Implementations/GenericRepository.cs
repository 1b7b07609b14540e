using System.Collections.Generic;
using System.IO;
using System.Linq;
using LorreLia.Utilities.SerializationUtils;

namespace LorreLia.Repository.Repositories.Implementations
{
    /// <summary>
    /// Items kept as XML files in the folder that GetPath gives.
    /// </summary>
    public abstract class GenericRepository<T>
    {
        private readonly bool _includeSubfolders;

        protected GenericRepository(bool includeSubfolders) => _includeSubfolders = includeSubfolders;

        public abstract string GetPath();

        /// <summary>
        /// Every item read from the folder's XML files, in file name order; files whose root does
        /// not fit T are skipped, and none are read when the folder is missing.
        /// </summary>
        public List<T> GetAll()
        {
            var path = GetPath();
            if (!Directory.Exists(path))
                return new List<T>();
            return Directory.GetFiles(path, "*.xml", _includeSubfolders ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly)
                .OrderBy(f => f)
                .Select(f => Serializer.DeserializeXml(typeof(T), f, false, true))
                .OfType<T>()
                .ToList();
        }
    }
}
