using System;
using System.Collections.Generic;
using PELTELOR.ElreVia.Core.Components;
using PELTELOR.ElreVia.Core.Device;
using PELTELOR.ElreVia.Core.LanguageModel;
using PELTELOR.ElreVia.Core.Objects;

namespace PELTELOR.ElreVia.CSourceComponentBuilder
{
    /// <summary>
    /// Instances of this interface can configure build process of a C project.
    /// </summary>
    /// <remarks>
    /// This interface is requested for each IMetaObject that should be a main 
    /// object for 'build one'.
    /// </remarks>
    [ReleasedInterface]
    public interface IBuildConfigurator
    {
        /// <summary>
        /// Gets the path where object file and and all needed header files
        /// are placed.
        /// </summary>
        string BuildFolderLocation { get; }
        /// <summary>
        /// Directories that are searched for header files.
        /// </summary>
        /// <remarks>
        /// Gets the directories that are searched for the header in a build process.
        /// This is a list of all directories that will be passed to the compiler
        /// as include paths ( command line option -I ).
        /// </remarks>
        IEnumerable<string> IncludePaths { get; }
        /// <summary>
        /// Add Include Path
        /// </summary>
        /// <remarks>
        /// This is a list of all directories that will be passed to the compiler
        /// as include paths ( command line option -I or /I).
        /// </remarks>
        /// <param name="path">path that should be added.</param>
        void AddIncludePath(string path);

        /// <summary>
        /// Gets the libraries for link process of a component.
        /// </summary>
        IEnumerable<string> LibraryPaths { get; }

        /// <summary>
        /// Gets define values which should be for c compiling
        /// </summary>
        IEnumerable<KeyValuePair<string, string>> Defines { get; }

        /// <summary>
        /// Add define. Option "Define construct (Windows-Specific)" will set this definition in precompiler.
        /// </summary>
        /// <param name="name">name for the define.</param>
        /// <param name="value">string value and/or placeholder for the define.</param>
        void AddDefine(string name, string value);

        /// <summary>
        /// Gets the libraries for link process of a component.
        /// </summary>
        /// <remarks>
        /// This is the list that contains the library names that will be passed
        /// to the linker ( in Windows: command line option /LIB ).
        /// 
        /// </remarks>
        /// <example>
        /// moduleObject.Libraries = new string[] { "zlibwapi.dll" };
        /// </example>
        IEnumerable<string> Libraries { get; }
        /// <summary>
        /// Gets the specific C source files.
        /// </summary>
        /// <remarks>
        /// These files are placed in a build folder before the build process.
        /// The container objects that implements this interface holds the
        /// configuration on how to build a project. This configuration is all
        /// needed information for the compiler. The <see cref="CodeModuleObject"/> implements
        /// this interface and the C Source Builder copies the object file and all needed
        /// source files into a build folder.
        /// </remarks>
        /// <example>
        /// <para>Consider a Library project "MyC" on the device with one
        /// GVL and one Function.</para>
        /// <code>
        /// string[] defaultSourceFiles = new string[] { "MyC.cpp", "MyC.h" };
        /// string[] defaultHeaderFiles = new string[] { "MyC.h" };
        /// </code>
        /// </example>
        IEnumerable<string> SourceFiles { get; }

        /// <summary>
        /// Gets the specific C header files.
        /// </summary>
        /// <remarks>
        /// Seee <see cref="SourceFiles"/>.
        /// </remarks>
        IEnumerable<string> HeaderFiles { get; }
        /// <summary>
        /// Name of a source file which contains implementations of task
        /// entries of Program calls.
        /// </summary>
        IEnumerable<string> RTSComponentHeaders { get; }
        /// <summary>
        /// Name of generated C code file for the project.
        /// </summary>
        /// <remarks>
        /// This is the "c object file". This filename has to be unique,
        /// otohterwise the paralell build for different projects will
        /// corrupt.
        /// </remarks>
        /// <example>
        /// For debugging information in a c build object file these
        /// lines are appended:
        /// <code>
        /// c_sources += "C_Lib.cpp";
        /// c_objects += "C_Lib.cpp.o";
        /// </code>
        /// <para>This means that this project "C_Lib" was compiled:</para>
        /// <code>cc -m386 -hdcpp -Wdd -dbgOemC_Lib /include:"C_Lib.h" C_Lib.cpp /object:"C_Lib.cpp.o"</code>
        /// </example>
        string Filename { get; }

    }
    /// <summary>
    /// extended Interface for IBuildConfigurator
    /// </summary>
    [ReleasedInterface]
    public interface IBuildConfigurator2 : IBuildConfigurator
    {
        /// <summary>
        /// Stub of the meta object that carries this configuration. Configure on
        /// ICSourceComponentBuilder takes a plain IBuildConfigurator, so a builder that needs this
        /// object has to test for IBuildConfigurator2 first and cope with configurators that lack
        /// it.
        /// </summary>
        IMetaObjectStub CodeModuleObject { get; }
    }
    /// <summary>
    /// Build and copy C source files into projects build folder.
    /// </summary>
    /// <remarks>
    /// Instances of this interface build on Windows platforms.
    /// Notice that the build on Linux im implemented in <em>nant</em> build scripts.
    /// </remarks>
    [ReleasedInterface]
    public interface ICSourceComponentBuilder
    {
        /// <summary>
        /// Build configuration for this compiler, linker.
        /// </summary>
        IBuildConfiguration BuildConfig { get; }
        /// <summary>
        /// Configures the Project for build.
        /// </summary>
        /// <param name="buildConfigurator">Configurator for the project.</param>
        void Configure(IBuildConfigurator buildConfigurator);
        /// <summary>
        /// Creates the Binary Source for the Dynamic- or Libraryobject.
        /// </summary>
        /// <returns>binary Source.</returns>
        byte[] CreateDynamicObject();
        /// <summary>
        /// Get the generated Component Name.
        /// </summary>
        string DynamicObjectFilename { get; }
        /// <summary>
        /// Process m4 files.
        /// </summary>
        /// <remarks>
        /// Search for all m4 files (non recursive) in the BuildFolderLocation and
        /// call the m4 macro processor to convert it into a c header file.
        /// 
        /// </remarks>
        void ProcessM4Files();
        /// <summary>
        /// Is IDE for this PouSourceBuilder supported
        /// </summary>
        bool IDESupported { get; }

        /// <summary>
        /// Open Project in IDE.
        /// </summary>
        /// <remarks>
        /// Open Project in external IDE.
        /// </remarks>
        void OpenProjectInIDE();

        /// <summary>
        /// Show build messages.
        /// </summary>
        /// <remarks>
        /// Messages are sent whilst build process for each message that
        /// is generated by the compiler on stderr or/and stdout.
        /// </remarks>
        event EventHandler<SourceBuildMessageEventArgs> ShowBuildMessage;
        /// <summary>
        /// Notify that external build IDE was closed.
        /// </summary>
        event EventHandler<EventArgs> IDEClosed;
    }
    /// <summary>
    /// Build and copy C source files into projects build folder.
    /// </summary>
    [ReleasedInterface]
    public interface ICSourceComponentBuilder2 : ICSourceComponentBuilder
    {
        /// <summary>
        /// Name of built dynamic object
        /// </summary>
        /// <remarks>
        /// depends on COMPONENTBUILDNAME and OSFILESEXT, removes ELREVIA.
        /// </remarks>
        string ComponentName { get; }
    }
	/// <summary>
	/// Builds a C source projekt.
	/// </summary>
    [ReleasedInterface]
    public interface ICSourceComponentBuilderFactory
    {
        /// <summary>
        /// Reports whether this factory handles the given device identification. The interface does
        /// not tie Create to a prior successful call here, so what Create does for a device this
        /// method rejects is up to each implementation.
        /// </summary>
        bool AcceptsDevice(IDeviceIdentification devid);
        /// <summary>
        /// The declared result is the base ICSourceComponentBuilder, so ComponentName is only
        /// reachable after a type test for ICSourceComponentBuilder2. The signature does not say
        /// whether repeated calls return the same builder.
        /// </summary>
        ICSourceComponentBuilder Create(IDeviceIdentification devid);
    }
}
