/*
 * Installs zip-packaged plugins into a repository directory, lists their XML descriptors and loads
 * their assemblies. Install opens the archive, validates it with Check, then extracts each file
 * entry through GetPathInRepository, which also confines Uninstall's delete. Listing and loading
 * visit only files one level down, in the repository's subdirectories. Application plugins are
 * instantiated and started with the host, while session plugins are instantiated and returned.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Xml;
using ICSharpCode.SharpZipLib.Core;
using ICSharpCode.SharpZipLib.Zip;
using Phoenix.Plugins.Core;
using Phoenix.Plugins.Core.Exceptions;
using Phoenix.Presenter.Interfaces;

namespace Phoenix.Plugins.Core
{
	public class PluginManager
	{
		/// <summary>
		/// Holds a descriptor's fields as read by GetInfo; ValidFrom and ValidTo come from the
		/// valid element's from and to attributes.
		/// </summary>
		public struct PluginInfo
		{
			public string Description;
			public string Directory;
			public string Name;
			public string ValidFrom;
			public string ValidTo;
			public string Version;
		}

		/// <summary>
		/// Static, so it is shared by every PluginManager; it is set true only after a whole
		/// LoadApplicationPlugins pass finishes without an exception.
		/// </summary>
		public static bool isLoaded;

		private readonly DirectoryInfo pluginRepository;

		public PluginManager( string path )
		{
			pluginRepository = new DirectoryInfo( path );
		}

		private void Check( ZipFile zipFile )
		{
			// The count includes folder entries as well as files, so an archive must hold exactly
			// three entries of any kind.
			if ( zipFile.Count != 3 )
			{
				throw new InvalidPluginException( "The plugin installation file doesn't contain the expected data" );
			}

			foreach ( ZipEntry entry in zipFile )
			{
				if ( entry.IsFile )
				{
					FileInfo file = new FileInfo( entry.Name );
					// The comparison is case-sensitive, so only entries ending in lowercase .xml
					// are parsed, and each must pass both IsValid and GetInfo.
					if ( file.Extension == ".xml" )
					{
						XmlDocument document = new XmlDocument();
						// A null resolver stops the parser from fetching external DTDs or entities
						// named in the descriptor.
						document.XmlResolver = null;
						document.Load( zipFile.GetInputStream( entry ) );

						if ( !IsValid( document ) )
						{
							throw new InvalidXmPluginException();
						}
						// GetInfo throws for a descriptor that the listing could not read.
						GetInfo( document );
					}
				}
			}
		}

		private void CopyToOutput( ZipFile zipFile, ZipEntry current )
		{
			// An entry name that leaves the repository throws here, before its stream is read or
			// any file is created.
			string file = GetPathInRepository( current.Name );
			Stream inputStream = zipFile.GetInputStream( current );
			string directory = Path.GetDirectoryName( file );

			if ( directory.Length > 0 )
			{
				// Creates the missing parent folders, such as foo for entry foo/bar.dll;
				// File.Create then overwrites any existing file.
				Directory.CreateDirectory( directory );
			}

			using ( FileStream outputStream = File.Create( file ) )
			{
				byte[] buffer = new byte[4096];

				StreamUtils.Copy( inputStream, outputStream, buffer );
			}
		}

		private string GetPathInRepository( string relativePath )
		{
			string basePath = Path.GetFullPath( pluginRepository.FullName );
			// The trailing separator keeps a sibling such as C:\plugins2 from passing the prefix
			// test against C:\plugins\.
			if ( !basePath.EndsWith( Path.DirectorySeparatorChar.ToString() ) )
			{
				basePath += Path.DirectorySeparatorChar;
			}

			// With base C:\plugins\, foo\a.dll resolves to C:\plugins\foo\a.dll and passes, while
			// ..\a.dll resolves to C:\a.dll and is rejected; a rooted relativePath replaces the
			// base in Combine and is rejected the same way.
			string fullPath = Path.GetFullPath( Path.Combine( basePath, relativePath ) );
			// An empty path resolves to the repository itself, which is no path inside it.
			if ( !fullPath.StartsWith( basePath, StringComparison.OrdinalIgnoreCase ) || fullPath.Length == basePath.Length )
			{
				throw new InvalidPluginException( "The plugin refers to a path outside the plugin repository" );
			}

			return fullPath;
		}

		private void ForeachFileInRepository( Action<FileInfo> action )
		{
			// Files at the repository's top level, or nested deeper than its immediate
			// subdirectories, are never visited.
			foreach ( DirectoryInfo directory in pluginRepository.GetDirectories() )
			{
				foreach ( FileInfo file in directory.GetFiles() )
				{
					action.Invoke( file );
				}
			}
		}

		private Type[] GetApplicationPluginsIn( Type[] types )
		{
			List<Type> applicationPlugins = new List<Type>();

			foreach ( Type type in types )
			{
				// Matching is by the interface's simple name only, so the later as-cast drops
				// types whose same-named interface is a different one.
				if ( type.GetInterface( typeof ( IApplicationPlugin ).Name ) != null )
				{
					applicationPlugins.Add( type );
				}
			}

			return applicationPlugins.ToArray();
		}

		private PluginInfo GetInfo( XmlDocument document )
		{
			try
			{
				// A missing element or attribute makes its access throw inside the try, and the
				// failure is rethrown as InvalidXmPluginException.
				PluginInfo info = new PluginInfo
					{
						Name = document.GetElementsByTagName( "name" )[0].InnerText,
						Version = document.GetElementsByTagName( "version" )[0].InnerText,
						Description = document.GetElementsByTagName( "description" )[0].InnerText,
						ValidFrom = document.GetElementsByTagName( "valid" )[0].Attributes["from"].Value,
						ValidTo = document.GetElementsByTagName( "valid" )[0].Attributes["to"].Value,
						Directory = document.GetElementsByTagName( "directory" )[0].InnerText
					};
				return info;
			}
			catch ( Exception ex )
			{
				throw new InvalidXmPluginException( ex );
			}
		}

		public PluginInfo[] GetPluginsInfo()
		{
			List<PluginInfo> pluginsInfo = new List<PluginInfo>();

			ForeachFileInRepository( ( file =>
				{
					if ( file.Extension != ".xml" )
					{
						return;
					}

					XmlDocument document = new XmlDocument();
					document.XmlResolver = null;
					document.Load( file.FullName );

					pluginsInfo.Add( GetInfo( document ) );
				} ) );

			return pluginsInfo.ToArray();
		}

		private Type[] GetSessionPluginsIn( Type[] types )
		{
			List<Type> sessionPlugins = new List<Type>();

			foreach ( Type type in types )
			{
				if ( type.GetInterface( typeof ( IManager ).Name ) != null )
				{
					sessionPlugins.Add( type );
				}
			}

			return sessionPlugins.ToArray();
		}

		private IManager[] GetSessionPluginsIn( Assembly assembly )
		{
			List<IManager> managers = new List<IManager>();

			Type[] types = GetSessionPluginsIn( assembly.GetTypes() );

			foreach ( Type type in types )
			{
				// Activator needs a public parameterless constructor; a type without one throws
				// here, and the exception leaves GetSessionPlugins unwrapped.
				var instance = Activator.CreateInstance( type ) as IManager;

				if ( instance != null )
				{
					managers.Add( instance );
				}
			}

			return managers.ToArray();
		}

		public IManager[] GetSessionPlugins()
		{
			List<IManager> managers = new List<IManager>();

			ForeachFileInRepository( ( file =>
				{
					// Extensions are lowercased, so .DLL files also load, and managers from every
					// assembly are gathered into one array.
					if ( file.Extension.ToLower() != ".dll" )
					{
						return;
					}

					Assembly assembly = Assembly.LoadFile( file.FullName );

					IManager[] mgrs = GetSessionPluginsIn( assembly );

					managers.AddRange( mgrs );
				} ) );

			return managers.ToArray();
		}

		private ZipFile GetZipFile( string path )
		{
			FileStream fileStream = File.OpenRead( path );
			ZipFile zipFile = new ZipFile( fileStream );

			return zipFile;
		}

		public void Install( string pluginPath )
		{
			ZipFile zipFile = GetZipFile( pluginPath );

			// Check finishes before extraction begins, so a bad entry count or descriptor leaves
			// nothing written.
			Check( zipFile );

			foreach ( ZipEntry entry in zipFile )
			{
				if ( entry.IsFile )
				{
					CopyToOutput( zipFile, entry );
				}
			}
		}

		/// <summary>
		/// The descriptor must contain "file", while GetInfo reads "directory", so Check also
		/// reads it through GetInfo.
		/// </summary>
		private bool IsValid( XmlDocument document )
		{
			if ( document.GetElementsByTagName( "name" ).Count == 0 )
			{
				return false;
			}
			if ( document.GetElementsByTagName( "version" ).Count == 0 )
			{
				return false;
			}
			if ( document.GetElementsByTagName( "description" ).Count == 0 )
			{
				return false;
			}
			if ( document.GetElementsByTagName( "valid" ).Count == 0 )
			{
				return false;
			}
			if ( document.GetElementsByTagName( "valid" ).Count == 0 )
			{
				return false;
			}
			if ( document.GetElementsByTagName( "file" ).Count == 0 )
			{
				return false;
			}

			return true;
		}

		private void LoadApplicationPlugins( Assembly assembly, IPluginHost host )
		{
			Type[] types = GetApplicationPluginsIn( assembly.GetTypes() );

			foreach ( Type type in types )
			{
				// Each plugin is started as soon as it is created; a Start that throws ends the
				// pass, so later plugins are not started.
				var plugin = Activator.CreateInstance( type ) as IApplicationPlugin;

				if ( plugin != null )
				{
					plugin.Start( host );
				}
			}
		}

		public void LoadApplicationPlugins( IPluginHost host )
		{
			try
			{
				ForeachFileInRepository( ( file =>
					{
						if ( file.Extension.ToLower() != ".dll" )
						{
							return;
						}

						// A failure to load or start anything is caught below and rethrown as
						// PluginException, keeping the original message and inner exception.
						Assembly assembly = Assembly.LoadFile( file.FullName );

						LoadApplicationPlugins( assembly, host );
					} ) );

				isLoaded = true;
			}
			catch ( Exception ex )
			{
				throw new PluginException( "Impossible to load a plugin: " + ex.Message, ex );
			}
		}

		public string RepositoryPath
		{
			get { return pluginRepository.FullName; }
		}

		public void Uninstall( PluginInfo pluginInfo )
		{
			// The descriptor's directory goes through GetPathInRepository, so the recursive delete
			// cannot reach outside the repository.
			var directoryPath = GetPathInRepository( pluginInfo.Directory );
			Directory.Delete( directoryPath, true );
		}
	}
}
