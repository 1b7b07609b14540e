/*
 * Resolves file and folder paths under the user's roaming and local application-data folders, and
 * reads and writes XML-serialized objects there. Folder names start from resource defaults.
 * ConfigAppDomain can override them through values stored in the current AppDomain, so values set
 * earlier through SetValue or InitAppDomain change where later calls resolve paths. The
 * GetFileName-style methods create missing folders and then apply a FileExistsAction to an
 * existing file. The serialize, deserialize, rename and copy helpers route through them. Further
 * methods edit Revit library path entries and copy environment variables into a dictionary.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows;
using System.Collections.Generic;
using LorreLia.Utilities.FileUtils;
using LorreLia.Utilities.SerializationUtils;
namespace LorreLia.Utilities.AppDomainUtils
{
	/// <summary>
	/// Opisklasy do obsługi plików na którą składają sie metody słuzące do zapisu, odczytu oraz odnajdywania plików.
	/// </summary>
	public class ApplicationData
	{
		/// <summary>
		/// DeleteIfExist - true jeśli plik już istenie to zastąpi go przy przygotowaniu nazwy pliku. 
		/// false jeśli plik już istenie to zwraca jego nazwę bez zmian
		/// </summary>
		/// <param name="FileName"></param>
		/// <param name="DeleteIfExist"></param>
		/// <returns></returns>
		public static string GetFileName(string FileName, bool DeleteIfExist)
		{
			// True maps to Delete and false to None; callers needing DeleteOrAddIndex or AddIndex
			// must use the FileExistsAction overload.
			var fileExistsAction = DeleteIfExist ?  FileExistsAction.Delete  : FileExistsAction.None ;

			return GetFileName(FileName, fileExistsAction);
		}

		public static string GetFileNameInToolsFolder(string FileName, bool DeleteIfExist)
		{
			var fileExistsAction = DeleteIfExist ? FileExistsAction.Delete : FileExistsAction.None;

			return GetFileNameInToolsFolder(FileName, fileExistsAction);
		}


        /// <summary>
        /// Returns AppData\product\subproduct without creating anything.
        /// </summary>
        public static string GetApplicationDataAndToolFolder()
        {
            var applicationDataFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            var AcE10ProductE10 = LorreLia.Utilities.Properties.Resources.ApplicationData_ProductE10;
            var AcE10SubProductE10 = LorreLia.Utilities.Properties.Resources.ApplicationData_SubProductE10;

            // Each name is resolved in order: resource default, then the AppDomain value under the
            // same key. For the subproduct, the _HACK key then wins if it is set.
            var productE10 = ConfigAppDomain.GetValue("ApplicationData_ProductE10", AcE10ProductE10);
            var subProductE10 = ConfigAppDomain.GetValue("ApplicationData_SubProductE10", AcE10SubProductE10);

            // HACK!
            subProductE10 = ConfigAppDomain.GetValue("ApplicationData_SubProductE10_HACK", subProductE10);
            var relativeFolder = Path.Combine(productE10, subProductE10);
            return Path.Combine(applicationDataFolder, relativeFolder);

        }

        /// <summary>
        /// Unlike the toolName overload, this one creates the folder by default; a nested
        /// folderName such as "a\\b" is created in one call.
        /// </summary>
        public static string GetFolderInApplicationDataAndToolFolder(string folderName, bool createIfNotExist = true)
        {
            string destFolderBase = GetApplicationDataAndToolFolder();
            destFolderBase = Path.Combine(destFolderBase, folderName);
            if(createIfNotExist && !InputOutputUtilities.DirectoryExists(destFolderBase))
            {
                InputOutputUtilities.CreateDirectory(destFolderBase);
            }
            return destFolderBase;
        }

        /// <summary>
        /// toolName takes the place of the subproduct segment. The folder is created only when
        /// createIfNotExist is true, which is not the default.
        /// </summary>
        public static string GetApplicationDataAndToolFolder(string toolName, bool createIfNotExist=false)
        {
            var applicationDataFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
             var AcE10ProductE10 = LorreLia.Utilities.Properties.Resources.ApplicationData_ProductE10;

            var productE10 = ConfigAppDomain.GetValue("ApplicationData_ProductE10", AcE10ProductE10);
            var subProduct = toolName;
            var relativeFolder = Path.Combine(productE10, subProduct);
            var value = Path.Combine(applicationDataFolder, relativeFolder);
            if (createIfNotExist && !InputOutputUtilities.DirectoryExists(value))
            {
                InputOutputUtilities.CreateDirectory(value);
            }
            return value;

        }

        /// <summary>
        /// Both segments are used as given, with no AppDomain lookup and no folder creation.
        /// </summary>
        public static string GetApplicationDataAndToolFolder(string t4rName, string toolWithVersionName)
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),t4rName, toolWithVersionName);
        }

        /// <summary>
        /// Only the product level; no subproduct segment and no folder creation.
        /// </summary>
        public static string GetApplicationData()
        {
            var applicationDataFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            var AcE10ProductE10 = LorreLia.Utilities.Properties.Resources.ApplicationData_ProductE10;

            var productE10 = ConfigAppDomain.GetValue("ApplicationData_ProductE10", AcE10ProductE10);
            return Path.Combine(applicationDataFolder, productE10);

        }

		/// <summary>
		/// Central resolver: builds AppData\product\subproduct\FileName, creates every missing
		/// folder on the way, then applies fileExistsAction. Even None and the read paths that call
		/// this therefore create folders as a side effect.
		/// </summary>
		public static string GetFileName(string FileName, FileExistsAction fileExistsAction)
		{
			FileName = StringUtils.PrepareFileName(FileName);
			string applicationDataFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            var AcE10ProductE10 = LorreLia.Utilities.Properties.Resources.ApplicationData_ProductE10;
            var AcE10SubProductE10 = LorreLia.Utilities.Properties.Resources.ApplicationData_SubProductE10;

            var productE10 = ConfigAppDomain.GetValue("ApplicationData_ProductE10", AcE10ProductE10);
            var subProductE10 = ConfigAppDomain.GetValue("ApplicationData_SubProductE10", AcE10SubProductE10);
            // When the AppDomain marks the session as CLT, OAK or DOCUMENTATION, the subproduct
            // comes from the StaticFolder key instead. That key falls back to the resource
            // default, not to the value just read.
            if(ConfigAppDomain.IsWoodFramingCltOrSmartDocumentation())
            {
                subProductE10 = ConfigAppDomain.GetValue("ApplicationData_SubProductE10StaticFolder", AcE10SubProductE10);
            }
            // HACK!
            subProductE10 = ConfigAppDomain.GetValue("ApplicationData_SubProductE10_HACK", subProductE10);


			string relativeFolder = Path.Combine(productE10, subProductE10);

			// Joining and then splitting again moves any subfolders in FileName into
			// relativeFolder. Example: product "P", subproduct "S", FileName "cfg\\a.xml" gives
			// fileName "a.xml" and relativeFolder "P\\S\\cfg".
			string relativeFullName = Path.Combine(relativeFolder, FileName);
			string fileName = Path.GetFileName(relativeFullName);
			relativeFolder = Path.GetDirectoryName(relativeFullName);

			string folder = Path.Combine(applicationDataFolder, relativeFolder);

			if (!Directory.Exists(folder))
			{
				// Each backslash-separated level is checked and created in turn from the AppData
				// root down, so partially existing chains are completed.
				string[] folders = relativeFolder.Split('\\');
				string tmp = applicationDataFolder;
				foreach (var folderName in folders)
				{
					tmp = Path.Combine(tmp, folderName);
					if (!Directory.Exists(tmp))
						Directory.CreateDirectory(tmp);
				}
			}

			// From here on, fullName is only changed when the file already exists; otherwise the
			// plain path is returned.
			var fullName = folder + "\\" + fileName;
			if (File.Exists(fullName))
			{
				switch (fileExistsAction)
				{
					case FileExistsAction.None:
						break;
					case FileExistsAction.Delete:
						InputOutputUtilities.DeleteFile(fullName);
						break;
					// Deletion is tried first. Only when it throws, for example because the file
					// is locked, does the method fall back to the first free indexed name.
					case FileExistsAction.DeleteOrAddIndex:
						try
						{
							File.Delete(fullName);
						}
						catch (Exception)
						{
							int i = 1;

							do
							{
								// The index goes between the base name and the extension. With
								// "a.xml" present, the loop tries "a1.xml", then "a2.xml", and
								// stops at the first name that does not exist.
								string indexedName = Path.GetFileNameWithoutExtension(FileName) + i.ToString() + Path.GetExtension(FileName);
								fullName = Path.Combine(folder, indexedName);
								i++;
							} while (File.Exists(fullName));
						}
						break;
					// Unlike DeleteOrAddIndex, the existing file is left untouched and the counter
					// always starts at 1.
					case FileExistsAction.AddIndex:
						int index = 1;

						do
						{
							string indexedName = Path.GetFileNameWithoutExtension(FileName) + index.ToString() + Path.GetExtension(FileName);
							fullName = Path.Combine(folder, indexedName);
							index++;
						} while (File.Exists(fullName));

						break;
				}
			}
			return fullName;
		}

		/// <summary>
		/// Uses the non-roaming LocalApplicationData root with a caller-given relative Folder. Only
		/// Delete acts on an existing file; every other action returns the existing path unchanged.
		/// </summary>
		public static string GetFileNameInUserLocal(string Folder, string FileName, FileExistsAction fileExistsAction)
		{
			string localApplicationDataFolder = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);


			string folder = Path.Combine(localApplicationDataFolder, Folder);

			if (!Directory.Exists(folder))
			{
				string[] folders = Folder.Split('\\');
				string tmp = localApplicationDataFolder;
				for (int i = 0; i < folders.Length; i++)
				{
					tmp = tmp + "\\" + folders[i];
					if (!Directory.Exists(tmp))
						Directory.CreateDirectory(tmp);
				}
			}

			var fullName = Path.Combine(folder, FileName);
			if (File.Exists(fullName) && fileExistsAction == FileExistsAction.Delete)
			{
				InputOutputUtilities.DeleteFile(fullName);
			}
			return fullName;
		}

		/// <summary>
		/// Folder is an absolute base here, not a segment under AppData, and FileName may carry
		/// relative subfolders.
		/// </summary>
		public static string GetFileNameInFolder(string FileName, string Folder, FileExistsAction fileExistsAction)
		{
			// Subfolders within FileName are created too, whether or not Folder existed.
			// The last segment is skipped because it is the file name.
			if (!Directory.Exists(Folder))
				Directory.CreateDirectory(Folder);
			string[] folders = FileName.Split('\\');
			string tmp = Folder;
			for (int i = 0; i < folders.Length - 1; i++)
			{
				tmp = tmp + "\\" + folders[i];
				if (!Directory.Exists(tmp))
					Directory.CreateDirectory(tmp);
			}

			// The path is built with a literal backslash, so FileName must not start with one, or
			// the result contains a double separator.
			var fullName = Folder + "\\" + FileName;
			if (File.Exists(fullName))
			{
				switch (fileExistsAction)
				{
					case FileExistsAction.None:
						break;
					case FileExistsAction.Delete:
						InputOutputUtilities.DeleteFile(fullName);
						break;
					case FileExistsAction.DeleteOrAddIndex:
						try
						{
							File.Delete(fullName);
						}
						catch (Exception)
						{
							int i = 1;

							do
							{
								string indexedName = Path.GetFileNameWithoutExtension(FileName) + i.ToString() + Path.GetExtension(FileName);
								// GetDirectoryName returns "" for a bare name, which Path.Combine
								// skips. Example: "sub\\a.xml" when locked becomes
								// Folder\\sub\\a1.xml.
								fullName = Path.Combine(Folder, Path.GetDirectoryName(FileName), indexedName);
								i++;
							} while (File.Exists(fullName));
						}
						break;
					case FileExistsAction.AddIndex:
						int index = 1;

						do
						{
							string indexedName = Path.GetFileNameWithoutExtension(FileName) + index.ToString() + Path.GetExtension(FileName);
							fullName = Path.Combine(Folder, Path.GetDirectoryName(FileName), indexedName);
							index++;
						} while (File.Exists(fullName));

						break;
				}
			}
			return fullName;
		}

		/// <summary>
		/// Returns the resolved product folder name itself, not a path.
		/// </summary>
		public static string GetToolNameFolderName()
		{
            var AcE10ProductE10 = LorreLia.Utilities.Properties.Resources.ApplicationData_ProductE10;
            return ConfigAppDomain.GetValue("ApplicationData_ProductE10", AcE10ProductE10);
		}

		/// <summary>
		/// Only creates the FolderName chain under Folder and returns the combined path.
		/// </summary>
		public static string GetFolderNameInFolder(string FolderName, string Folder, FileExistsAction fileExistsAction)
		{
			var folder = Path.Combine(Folder, FolderName);
			if (!Directory.Exists(folder))
			{
				string[] folders = FolderName.Split('\\');
				string tmp = Folder;
				for (int i = 0; i < folders.Length; i++)
				{
					tmp = tmp + "\\" + folders[i];
					if (!Directory.Exists(tmp))
						Directory.CreateDirectory(tmp);
				}
			}

			return folder;
		}


		/// <summary>
		/// Resolves against the product folder alone, skipping the subproduct segment. Subfolders
		/// contained in FileName are not created here.
		/// </summary>
		public static string GetFileNameInToolsFolder(string FileName, FileExistsAction fileExistsAction)
		{
			string applicationDataFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            var AcE10ProductE10 = LorreLia.Utilities.Properties.Resources.ApplicationData_ProductE10;

            string productE10 = ConfigAppDomain.GetValue("ApplicationData_ProductE10", AcE10ProductE10);

			string productFolder = Path.Combine(applicationDataFolder, productE10);
			if (!Directory.Exists(productFolder))
			{
				string[] folders = productE10.Split('\\');
				string tmp = applicationDataFolder;
				for (int i = 0; i < folders.Length; i++)
				{
					tmp = tmp + "\\" + folders[i];
					if (!Directory.Exists(tmp))
						Directory.CreateDirectory(tmp);
				}
			}

			// The indexed names below keep FileName's own directory part, which
			// GetFileNameWithoutExtension drops.
			var fullName = productFolder + "\\" + FileName;
			if (File.Exists(fullName))
			{
				switch (fileExistsAction)
				{
					case FileExistsAction.None:
						break;
					case FileExistsAction.Delete:
						InputOutputUtilities.DeleteFile(fullName);
						break;
					case FileExistsAction.DeleteOrAddIndex:
						try
						{
							File.Delete(fullName);
						}
						catch (Exception)
						{
							int i = 1;

							do
							{
								string indexedName = Path.GetFileNameWithoutExtension(FileName) + i.ToString() + Path.GetExtension(FileName);
								fullName = Path.Combine(productFolder, Path.GetDirectoryName(FileName), indexedName);
								i++;
							} while (File.Exists(fullName));
						}
						break;
					case FileExistsAction.AddIndex:
						int index = 1;

						do
						{
							string indexedName = Path.GetFileNameWithoutExtension(FileName) + index.ToString() + Path.GetExtension(FileName);
							fullName = Path.Combine(productFolder, Path.GetDirectoryName(FileName), indexedName);
							index++;
						} while (File.Exists(fullName));

						break;
				}
			}
			return fullName;
		}

		/// <summary>
		/// Serializacja do pliku.
		/// </summary>
		public static void SerializeXml(object oSerializationObject, string sFileName)
		{
			// Passing true deletes any existing file first, so the XML is always written to a
			// fresh file.
			string sFullName = GetFileName(sFileName, true);

			Serializer.SerializeXml(oSerializationObject, sFullName);
		}

		
		/// <summary>
		/// Serializacja do pliku.
		/// </summary>
		/// <param name="productFolder">LorreLia.Utilities.Properties.Resources.ApplicationData_ProductE10</param>
		/// <param name="subProductFolder">LorreLia.Utilities.Properties.Resources.ApplicationData_SubProductE10</param>
		public static void SerializeXml(object oSerializationObject, string sFileName, string productFolder, string subProductFolder)
		{
			// Both folders are taken from the arguments instead of AppDomain values, so this
			// writes outside the configured location if the caller passes different names.
			var relativeFolder = Path.Combine(productFolder, subProductFolder);

			var applicationDataFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
			string folder = Path.Combine(applicationDataFolder, relativeFolder);

			if (!Directory.Exists(folder))
			{
				string[] folders = relativeFolder.Split('\\');
				string tmp = applicationDataFolder;
				for (int i = 0; i < folders.Length; i++)
				{
					tmp = tmp + "\\" + folders[i];
					if (!Directory.Exists(tmp))
						Directory.CreateDirectory(tmp);
				}
			}

			// GetFullPath with Delete removes an existing target before writing, matching the
			// single-argument overload.
			var sFullName = GetFullPath(folder, sFileName, FileExistsAction.Delete);
			Serializer.SerializeXml(oSerializationObject, sFullName); // DO NOT CHANGE
		}

		/// <summary>
		/// Usuwa plik o zdefiniowanej nazwie sFileName
		/// </summary>
		/// <param name="sFileName"></param>
		public static void DeleteFile(string sFileName)
		{
			string sFullName = GetFileName(sFileName, true);

			InputOutputUtilities.DeleteFile(sFullName);
		}

		/// <summary>
		/// Deserializacja pliku znajdującego się w lokalizacji wynikającej sposobu nazewnictwa 
		/// </summary>
		/// <param name="oSerializationClass"></param>
		/// <returns></returns>
		public static object DeserializeXml(Type oSerializationClass, string sFileName)
		{
			// False keeps an existing file; a missing file yields null rather than an exception.
			string fileName = GetFileName(sFileName, false);

			if (File.Exists(fileName))
				return Serializer.DeserializeXml(oSerializationClass, fileName, false, false);
			else
				return null;
		}


		/// <summary>
		/// Deserializacja pliku znajdującego się w lokalizacji wynikającej sposobu nazewnictwa o zdefiniowanej nazwie.
		/// </summary>
		/// <param name="oSerializationClass"></param>
		/// <returns></returns>
		public static object DeserializeXml(Type oSerializationClass, string sFileName, string productFolder, string subProductFolder)
		{
			var relativeFolder = Path.Combine(productFolder, subProductFolder);

			var folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), relativeFolder);
			// Unlike GetFileName, this path neither creates folders nor deletes anything.
			var fileName = GetFullPath(folder, sFileName, FileExistsAction.None);


			if (File.Exists(fileName))
				return Serializer.DeserializeXml(oSerializationClass, fileName, false, false);
			else
				return null;
		}

		public static string GetFilePath(string sFileName, string productFolder, string subProductFolder)
		{
			var relativeFolder = Path.Combine(productFolder, subProductFolder);

			var folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), relativeFolder);
			var fileName = GetFullPath(folder, sFileName, FileExistsAction.None);

			return fileName;
		}

		/// <summary>
		/// Plain join of folder and FileName followed by the same existing-file handling as
		/// GetFileName. It never creates folders, so Delete and the index cases only matter when
		/// folder already exists.
		/// </summary>
		public static string GetFullPath(string folder, string FileName, FileExistsAction fileExistsAction)
		{

			var fullName = folder + "\\" + FileName;
			if (File.Exists(fullName))
			{
				switch (fileExistsAction)
				{
					case FileExistsAction.None:
						break;
					case FileExistsAction.Delete:
						InputOutputUtilities.DeleteFile(fullName);
						break;
					case FileExistsAction.DeleteOrAddIndex:
						try
						{
							File.Delete(fullName);
						}
						catch (Exception)
						{
							int i = 1;

							do
							{
								string indexedName = Path.GetFileNameWithoutExtension(FileName) + i.ToString() + Path.GetExtension(FileName);
								fullName = Path.Combine(folder, Path.GetDirectoryName(FileName), indexedName);
								i++;
							} while (File.Exists(fullName));
						}
						break;
					case FileExistsAction.AddIndex:
						int index = 1;

						do
						{
							string indexedName = Path.GetFileNameWithoutExtension(FileName) + index.ToString() + Path.GetExtension(FileName);
							fullName = Path.Combine(folder, Path.GetDirectoryName(FileName), indexedName);
							index++;
						} while (File.Exists(fullName));

						break;
				}
			}
			return fullName;
		}

		public static bool CheckWritePermissionsInApplicationDataFolder()
		{
			var folder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
			// Reads the resource values directly, so AppDomain overrides of the product or
			// subproduct names do not affect which folder is probed.
			string relativeFolder = System.IO.Path.Combine(LorreLia.Utilities.Properties.Resources.ApplicationData_ProductE10, LorreLia.Utilities.Properties.Resources.ApplicationData_SubProductE10);
			var productPath = Path.Combine(folder, relativeFolder);
			var testFile = productPath + "\\test_Permissions.txt";
			// Writes and deletes a probe file in the product folder when it exists, otherwise in
			// the AppData root itself. Any exception, not only access denial, yields false.
			if (Directory.Exists(productPath))
			{
				try
				{
					using (var stream = new FileStream(testFile, FileMode.Create))
					{
						using (TextWriter tw = new StreamWriter(stream))
						{
							tw.WriteLine("some text");
						}
					}
					File.Delete(testFile);
				}
				catch (UnauthorizedAccessException)
				{
					return false;
				}
				catch (Exception)
				{
					return false;
				}
			}
			else
			{
				testFile = folder + "\\test_Permissions.txt";
				try
				{
					using (var stream = new FileStream(testFile, FileMode.Create))
					{
						using (TextWriter tw = new StreamWriter(stream))
						{
							tw.WriteLine("sometext");
						}
					}
					File.Delete(testFile);
				}
				catch (UnauthorizedAccessException)
				{
					return false;
				}
				catch (Exception)
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Same probe against a caller-given folder; the result is true unless writing or deleting
		/// the probe file throws.
		/// </summary>
		public static bool CheckWritePermissionsInApplicationDataFolder(string folder)
		{

			var testFile = folder + "\\test_Permissions.txt";
			if (Directory.Exists(folder))
			{
				try
				{
					using (var stream = new FileStream(testFile, FileMode.Create))
					{
						using (TextWriter tw = new StreamWriter(stream))
						{
							tw.WriteLine("some text");
						}
					}
					File.Delete(testFile);
				}
				catch (UnauthorizedAccessException)
				{
					return false;
				}
				catch (Exception)
				{
					return false;
				}
			}

			return true;
		}

		/// <summary>
		/// Deserializacja pliku znajdującego się w lokalizacji wynikającej sposobu nazewnictwa o zdefiniowanej nazwie.
		/// </summary>
		/// <param name="oSerializationClass"></param>
		/// <param name="catchExceptions">użyj bloku try catch</param>
		/// <returns></returns>
		public static object DeserializeXml(Type oSerializationClass, string sFileName, bool catchExceptions)
		{
			// The exception filter decides before unwinding: with catchExceptions false, the
			// original exception propagates with its stack intact.
			try
			{
				string fileName = GetFileName(sFileName, false);

				if (File.Exists(fileName))
					return Serializer.DeserializeXml(oSerializationClass, fileName, false, false);
				else
					return null;
			}
			catch (Exception) when (catchExceptions)
			{
				return null;
			}
		}

		/// <summary>
		/// Takes an absolute path with no folder resolution. useCanDeserializeToCheck is forwarded
		/// as the serializer's last argument.
		/// </summary>
		public static object DeserializeXmlFromPath(Type oSerializationClass, string fullPath, bool useCanDeserializeToCheck = false)
		{
			if (File.Exists(fullPath))
				return Serializer.DeserializeXml(oSerializationClass, fullPath, false, useCanDeserializeToCheck);
			else
				return null;
		}

		/// <summary>
		/// Resolves with None, which still creates the folder chain but leaves any existing file in
		/// place.
		/// </summary>
		public static string GetFilePath(string sFileName)
		{
			return GetFileName(sFileName, false);
		}

		/// <summary>
		/// The source is copied over the target and then deleted. Failures are swallowed; a failed
		/// copy leaves the target as it was.
		/// </summary>
		public static void RenameFile(string pathOld, string pathNew)
		{
			try
			{
				// Both names resolve through GetFileName, so they sit under the same configured
				// folder unless they carry their own subfolders.
				string fileOld = GetFileName(pathOld, false);
				string fileNew = GetFileName(pathNew, false);
				File.Copy(fileOld, fileNew, true);
				File.Delete(fileOld);
			}
			catch (Exception)
			{
			}
		}

		public static void SerializeXmlWithPath(object oSerializationObject, string fullPath)
		{
			Serializer.SerializeXml(oSerializationObject, fullPath);
		}


		public static void SerializeXmlWithPreservedDates(object oSerializationObject, string fullPath)
		{
			if (File.Exists(fullPath))
			{
				try
				{
					// The original timestamps are read before anything is written, so they
					// describe the file that is about to be replaced.
					string tempFileName = FileNameUtils.GetFileTempName(fullPath);
					DateTime writeTimePrev = FileInfoUtils.GetLastWriteTime(fullPath);
					DateTime creatTimePrev = FileInfoUtils.GetCreationTime(fullPath);
					// The new content goes to a temporary file first; the timestamps are stamped
					// on it before it is copied over fullPath, and the temporary file is then
					// removed.
					Serializer.SerializeXml(oSerializationObject, tempFileName);
					FileInfoUtils.SetCreationTime(tempFileName, creatTimePrev);
					FileInfoUtils.SetLastWriteTime(tempFileName, writeTimePrev);
					InputOutputUtilities.CopyFile(tempFileName, fullPath);
					InputOutputUtilities.DeleteFile(tempFileName);
				}
				catch
				{
					// If any step fails, the object is written straight to fullPath, and the
					// earlier timestamps are not restored.
					Serializer.SerializeXml(oSerializationObject, fullPath);
				}
			}
			else
			{
				Serializer.SerializeXml(oSerializationObject, fullPath);
			}
		}


		/// <summary>
		/// Pure path composition; no AppDomain lookup and no folder creation.
		/// </summary>
		public static string GetFolderPath(string productFolder, string subProductFolder)
		{
			var relativeFolder = Path.Combine(productFolder, subProductFolder);
			var folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), relativeFolder);
			return folder;
		}


		/// <summary>
		/// A failed delete is silently ignored.
		/// </summary>
		public static void DeleteFileByFullPath(string fullPath)
		{
			try
			{
                System.IO.File.Delete(fullPath);
			}
			catch (Exception)
			{
			}
		}


		/// <summary>
		/// Wybranie pliku spoza izolowanego bloku, ale skopiowanie do tego izolowanego bloku. 
		/// Sztz. skopiowanie do folderu LorreLia
		/// </summary>
		/// <param name="sourceFullFileName"></param>
		/// <param name="destinationFileName"></param>
		/// <returns></returns>
		public static string CopyFile2IsolatedStorage(string sourceFullFileName, string destinationFileName)
		{

			// Any existing destination is overwritten once the copy succeeds. An empty string means
			// the copy failed.
			string sFrom = GetFileName(destinationFileName, false);
			try
			{
				System.IO.File.Copy(sourceFullFileName, sFrom, true);
				return sFrom;
			}
			catch
			{
			}

			return string.Empty;
		}

		/// <summary>
		/// Registers libraryPath under "T4B " + displayName in the Revit library paths. Earlier
		/// entries under the plain, T4B and T4R names are removed first, regardless of prefix.
		/// </summary>
		public static void SetLibraryPaths(Autodesk.Revit.UI.UIControlledApplication application, string displayName, string libraryPath)
		{
			//istaniejące chemy usunąć niezależnie od litery
			RemoveFromLibraryPath(application, displayName);

			// A fresh dictionary is read after the removal so that it reflects the change
			// RemoveFromLibraryPath may have saved.
			IDictionary<string, string> libraryPaths = application.ControlledApplication.GetLibraryPaths();

			displayName = "T4B " + displayName;
			foreach (var path in libraryPaths)
			{
				if (path.Key.Equals(displayName))
				{
					//jeśli istnieje to chcemy sprawdzić czy się zmieniła ścieżka
					if (!path.Value.Equals(libraryPath))
					{
						// The matching pair is replaced and saved. The return right after matters
						// because the dictionary was modified while it was being enumerated.
						libraryPaths.Remove(path);
						libraryPaths.Add(displayName, libraryPath);
						application.ControlledApplication.SetLibraryPaths(libraryPaths);
					}
					return;
				}
			}
			// No matching key: the entry is added and the whole dictionary is written back.
			libraryPaths.Add(displayName, libraryPath);

			application.ControlledApplication.SetLibraryPaths(libraryPaths);
		}

		public static void RemoveLibraryPath(Autodesk.Revit.UI.UIControlledApplication application, string displayName, string libraryPath)
		{
		}
		/// <summary>
		/// Removes the plain, "T4B " and "T4R " variants of displayName. The dictionary is written
		/// back only if something changed, and any exception is swallowed.
		/// </summary>
		public static void RemoveFromLibraryPath(Autodesk.Revit.UI.UIControlledApplication application, string displayName)
		{
			try
			{
				var libraryPaths = application.ControlledApplication.GetLibraryPaths();
				var t4bDisplayName = "T4B " + displayName;
				bool hasChange = false;

				if (libraryPaths.ContainsKey(displayName))
				{
					libraryPaths.Remove(displayName);
					hasChange = true;
				}

				if (libraryPaths.ContainsKey(t4bDisplayName))
				{
					libraryPaths.Remove(t4bDisplayName);
					hasChange = true;
				}

				t4bDisplayName = "T4R " + displayName;
				if (libraryPaths.ContainsKey(t4bDisplayName))
				{
					libraryPaths.Remove(t4bDisplayName);
					hasChange = true;
				}

				if (hasChange)
				{
					application.ControlledApplication.SetLibraryPaths(libraryPaths);
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Existing-file policy for the path resolvers: None keeps the file, Delete removes it,
		/// DeleteOrAddIndex removes it or indexes if removal fails, and AddIndex always picks an
		/// indexed free name.
		/// </summary>
		public enum FileExistsAction
		{
			None,
			Delete,
			DeleteOrAddIndex,
			AddIndex
		}
	}

    /// <summary>
    /// Key/value settings stored as AppDomain data, so every caller in the same AppDomain sees the
    /// same values. Getters fall back to a default when a key was never set.
    /// </summary>
    public class ConfigAppDomain
    {
        public static string GetComponentLibaryPathToMetricOrImperial()
        {
            return GetValue("ZaltezaCadRevitBidExtentionsE10.LibraryPathFull", "");
        }



        public static void SetComponentLibaryPath(string path)
        {
            try
            {
                ConfigAppDomain.SetValue("ZaltezaCadRevitBidExtentionsE10.LibraryPath", path);
            }
            catch
            {
            }
        }

        public static string GetComponentLibaryPath()
        {
            return GetValue("ZaltezaCadRevitBidExtentionsE10.LibraryPath", "");
        }

        public static void SetComponentLibaryPathDomain(string path)
        {
            try
            {
                ConfigAppDomain.SetValue("LorreLia.Domain.LibraryPath", path);
            }
            catch
            {
            }
        }

        public static string GetComponentLibaryPathDomain()
        {
            try
            {
                return GetValue("LorreLia.Domain.LibraryPath", "");
            }
            catch
            {

            }
            return "";
        }

        public static string GetComponentDataFolderPathDomain()
        {
            try
            {
                return GetValue("Ac.Domain.DataFolderPath", "");
            }
            catch
            {

            }
            return "";
        }

        /// <summary>
        /// Values are stored under code in the current AppDomain; a later call with the same code
        /// replaces the value.
        /// </summary>
        public static void SetValue(string code, string value)
        {
            try
            {
                AppDomain.CurrentDomain.SetData(code, value);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Any stored object is returned through ToString. A key that was never set, or any
        /// exception, yields defaulValue.
        /// </summary>
        public static string GetValue(string code, string defaulValue)
        {
            try
            {
                object tmp = AppDomain.CurrentDomain.GetData(code);
                if (tmp != null)
                    return tmp.ToString();
                else
                    return defaulValue;
            }
            catch
            {
            }
            return defaulValue;
        }

        

        /// <summary>
        /// The comparison is exact and case-sensitive; either of the two subproduct keys equal to
        /// "DOCUMENTATION" is enough.
        /// </summary>
        public static bool IsSmartDocumentation()
        {
            if(ConfigAppDomain.GetValue("ApplicationData_SubProductE10", "") == "DOCUMENTATION")
            {
                return true;
            }
            if (ConfigAppDomain.GetValue("ApplicationData_SubProductE10CLT", "") == "DOCUMENTATION")
            {
                return true;
            }

            return false;
        }
        /// <summary>
        /// True only for the exact values "CLT" or "OAK" under the main subproduct key.
        /// </summary>
        public static bool IsWoodFramingClt()
        {
            if (ConfigAppDomain.GetValue("ApplicationData_SubProductE10", "") == "CLT"
                || ConfigAppDomain.GetValue("ApplicationData_SubProductE10", "") == "OAK"
                )
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Combines the two checks; GetFileName uses it to switch to the StaticFolder subproduct
        /// key.
        /// </summary>
        public static bool IsWoodFramingCltOrSmartDocumentation()
        {
            if (IsWoodFramingClt())
            {
                return true;
            }

            if (IsSmartDocumentation())
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Any exception ends the sequence silently, so a throw in HideCancelButton leaves
        /// ActiveFunction uncleared. The product and subproduct set here steer every later path
        /// resolution.
        /// </summary>
        public static void InitAppDomain(string LocalizationLanguage, 
            string ApplicationData_ProductE10, string ApplicationData_SubProductE10, string HelpURL)
        {
            try
            {
                ConfigAppDomain.SetValue("ZaltezaCadRevitBidExtentionsE10.LocalizationLanguage", LocalizationLanguage);
                ConfigAppDomain.SetValue("ZaltezaCadRevitBidExtentionsE10.HelpURL", HelpURL);

                    ConfigAppDomain.SetValue("ApplicationData_ProductE10", ApplicationData_ProductE10);
                    ConfigAppDomain.SetValue("ApplicationData_SubProductE10", ApplicationData_SubProductE10);

                    LorreLia.ProgressBar.Progress.HideCancelButton();
                    ConfigAppDomain.SetValue("ZaltezaCadRevitBidExtentionsE10.ActiveFunction", "");
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Runs the base initialization first; the display name is set even if that initialization
        /// failed part-way.
        /// </summary>
        public static void InitAppDomain(string LocalizationLanguage,
            string ApplicationData_ProductE10, string ApplicationData_SubProductE10, string HelpURL, string ComponentDisplayName)
        {
            InitAppDomain(LocalizationLanguage, ApplicationData_ProductE10, ApplicationData_SubProductE10, HelpURL);
            SetComponentDisplayName(ComponentDisplayName);
        }

        public static void SetComponentDisplayName(string ComponentDisplayName)
        {
            ConfigAppDomain.SetValue("ZaltezaCadRevitBidExtentionsE10.ComponentDisplayName", ComponentDisplayName);
        }
        public static void SetComponentName(string componentName)
        {
            ConfigAppDomain.SetValue("ZaltezaCadRevitBidExtentionsE10.ComponentName", componentName);
        }

        public static string GetComponentDisplayName()
        {
            return GetValue("ZaltezaCadRevitBidExtentionsE10.ComponentDisplayName", "");
        }
        public static void SetActiveFunction(string value)
        {
            ConfigAppDomain.SetValue("ZaltezaCadRevitBidExtentionsE10.ActiveFunction", value);
        }
        public static string GetActiveFunction()
        {
            return GetValue("ZaltezaCadRevitBidExtentionsE10.ActiveFunction", "");
        }


        /// <summary>
        /// Falls back to "tools4revit" when no component name was set.
        /// </summary>
        public static string GetComponentName()
        {
            return GetValue("ZaltezaCadRevitBidExtentionsE10.ComponentName", "tools4revit");
        }

        public static void SetDisplayVersion(string displayVersion)
        {
            ConfigAppDomain.SetValue("ZaltezaCadRevitBidExtentionsE10.DisplayVersion", displayVersion);
        }
        public static string GetDisplayVersion()
        {
            return GetValue("ZaltezaCadRevitBidExtentionsE10.DisplayVersion", "");
        }

        public static void SetComponentProgramDataForlder(string programDataForlder)
        {
            ConfigAppDomain.SetValue("ZaltezaCadRevitBidExtentionsE10.ProgramDataForlder", programDataForlder);
        }
        public static string GetComponentProgramDataForlder()
        {
            return GetValue("ZaltezaCadRevitBidExtentionsE10.ProgramDataForlder", "");
        }

        public static void ShowHelp()
        {
            try
            {
                string currentHelpAdress = GetHelpUrl();

                if (currentHelpAdress != null)
                    LorreLia.Utilities.WebUtils.HttpLinkLauncher.OpenLink(currentHelpAdress);
            }
            catch (Exception)
            {
            }
        }

        public static string GetHelpUrl(string defaultValue = "")
        {
            return GetValue("ZaltezaCadRevitBidExtentionsE10.HelpURL", defaultValue);
        }


        public static void SetComponentLibraryUnitType(string unitType)
        {
            try
            {
                ConfigAppDomain.SetValue("Ac.RevitTRME.Extentions.LibraryUnitType", unitType);
            }
            catch
            {
            }
        }

        public static string GetComponentLibraryUnitType()
        {
            try
            {
                return GetValue("Ac.RevitTRME.Extentions.LibraryUnitType", "");
            }
            catch
            {

            }
            return "";
        }

        /// <summary>
        /// The help address is looked up under the component's AppGuid value followed by "HelpUrl".
        /// For example, AppGuid "X" reads key "XHelpUrl". A missing, blank or failing lookup
        /// returns an empty string.
        /// </summary>
        public static string GetHelpAdress(Ac.Products.Component component)
        {
            try
            {
                Ac.Products.Parameter componentKey = component.Parameters.Find(x => x.Key == "AppGuid");
                if (componentKey != null
                    && !string.IsNullOrWhiteSpace(componentKey.Value))
                {
                    var currentHelpAdress = GetValue(componentKey.Value + "HelpUrl", "");
                    if (!string.IsNullOrWhiteSpace(currentHelpAdress))
                        return currentHelpAdress;
                }
            }
            catch
            {
            }

            return string.Empty;
        }

        /// <summary>
        /// A mutable static, so any caller can redirect both the language getter and setter to a
        /// different AppDomain key.
        /// </summary>
        public static string DesiredLanguageDomainKey = "SmartDockDesiredLanguage";
        public static void SetDesiredLanguage(string twoLetterIsoLanguage)
        {
            // Null, empty or whitespace input is stored as "en".
            if (string.IsNullOrWhiteSpace(twoLetterIsoLanguage))
                twoLetterIsoLanguage = "en";

            SetValue(DesiredLanguageDomainKey, twoLetterIsoLanguage);
        }
        public static string GetDesiredLanguage(string defaultValue = "en")
        {
            return GetValue(DesiredLanguageDomainKey, defaultValue);
        }


        public static string SmartDockVendorPanelNameDomainKey = "SmartDockVendorPanelName";

        public static string SmartDockVendorDomainKey = "SmartDockVendorDomainValue";
        public static string GetDockVendorDomainValue(string defaultValue)
        {
            return GetValue(SmartDockVendorDomainKey, defaultValue);
        }

        public static string GetPanelNameBySmartDock()
        {
            return GetValue(SmartDockVendorPanelNameDomainKey, "TOOLS 4 BIM");
        }

    }

    /// <summary>
    /// Obsługa zmiennych środowiskowych
    /// </summary>
    public class EnviromentVariables
    {
        /// <summary>
        /// Keys and values are cast to string. The resulting dictionary uses the default
        /// case-sensitive string comparer.
        /// </summary>
        public static Dictionary<string, string> GetEnvironmentVariables()
        {
            return Environment
                      .GetEnvironmentVariables()
                      .Cast<System.Collections.DictionaryEntry>()
                      .ToDictionary(kvp => (string)kvp.Key, kvp => (string)kvp.Value);
        }


    }
}
