/*
 * Declares member-less contracts for the meshing driver's services, plus empty classes that
 * implement them. The Logic namespace holds the wrapper implementations.
 * Configuration_Manager_Implementation and Model_Manager_Implementation hold alternative classes
 * for several of the same contracts. The contracts have no members, so a binding to one class or
 * another differs only in which type it names. This lets a container choose between these families
 * of implementations. The static RegisterDependencies hooks take a UnityContainer and have empty
 * bodies, so calling them adds nothing.
 */
namespace Melmedex.Study.Meshing.AnsMeshingDriver.Contracts
{
    public interface IMeshingStateEngineInitializer { }
    public interface IMeshingStateEngineLoader { }
    public interface IMeshingDriverInitializer { }
    public interface IProximityDetector { }
    public interface IAimMeshingStateEngine { }
    public interface IAsimReferenceDataManager { }
    public interface ISelectiveMeshingDriver { }
    public interface IAssemblyMeshingDriver { }
    public interface IMeshingAttributes { }
    public interface IMeshingProgress { }
    public interface IAssemblyMesh { }
}

namespace Melmedex.Study.Meshing.AnsMeshingDriver.Logic
{
    using Melmedex.Study.Meshing.AnsMeshingDriver.Contracts;

    public class MeshingStateEngineInitializerWrapper : IMeshingStateEngineInitializer { }
    public class MeshingStateEngineLoaderWrapper : IMeshingStateEngineLoader { }
    public class MeshingDriverInitializerWrapper : IMeshingDriverInitializer { }
    public class ProximityDetectorWrapper : IProximityDetector { }
    /// <summary>
    /// Alternative to AimMeshingStateEngine in Model_Manager_Implementation; both implement
    /// IAimMeshingStateEngine.
    /// </summary>
    public class AimMeshingStateEngineWrapper : IAimMeshingStateEngine { }

    /// <summary>
    /// Base of the selective and assembly driver wrappers, which also inherit this static hook.
    /// </summary>
    public class MeshingDriverWrapper
    {
        /// <summary>
        /// Empty body, so invoking it leaves the container unchanged.
        /// </summary>
        public static void RegisterDependencies(UnityContainer container) { }
    }

    public class SelectiveMeshingDriverWrapper : MeshingDriverWrapper, ISelectiveMeshingDriver { }
    public class AssemblyMeshingDriverWrapper : MeshingDriverWrapper, IAssemblyMeshingDriver { }
    public class MeshingAttributesWrapper : IMeshingAttributes { }
    public class MeshingProgressWrapper : IMeshingProgress { }

    /// <summary>
    /// The only IAssemblyMesh implementation shown.
    /// </summary>
    public class AssemblyMeshWrapper : IAssemblyMesh
    {
        public static void RegisterDependencies(UnityContainer container) { }
    }
}

namespace Melmedex.Study.Meshing.AnsMeshingDriver.Logic.Configuration_Manager_Implementation
{
    using Melmedex.Study.Meshing.AnsMeshingDriver.Contracts;

    /// <summary>
    /// One of two IAsimReferenceDataManager implementations; ModelAsimRefDataMgr is the other.
    /// </summary>
    public class ConfigMgrAsimRefDataMgr : IAsimReferenceDataManager { }
}

namespace Melmedex.Study.Meshing.AnsMeshingDriver.Logic.Model_Manager_Implementation
{
    using Melmedex.Study.Meshing.AnsMeshingDriver.Contracts;

    /// <summary>
    /// Each class here implements the same contract as one of the Logic wrappers, for example
    /// MeshingStateEngineInitializer alongside MeshingStateEngineInitializerWrapper.
    /// </summary>
    public class MeshingStateEngineInitializer : IMeshingStateEngineInitializer { }
    public class MeshingStateEngineLoader : IMeshingStateEngineLoader { }
    public class MeshingDriverInitializer : IMeshingDriverInitializer { }
    public class ModelProximityDetector : IProximityDetector { }
    public class AimMeshingStateEngine : IAimMeshingStateEngine { }
    public class ModelAsimRefDataMgr : IAsimReferenceDataManager { }
}
