/*
 * Maps geometry and meshing service interfaces to their implementations in a Unity container.
 * Register first maps each interface to a configuration-management wrapper class. Then, depending
 * on two feature flags read at that moment, it re-maps most of the same interfaces to
 * model-manager or model-manager-service classes. Because an unnamed Unity registration replaces
 * an earlier one for the same interface, the later mapping is the one that resolves. The meshing
 * driver and assembly mesh mappings at the end apply whatever the flags say, and several
 * implementations add their own dependencies through static RegisterDependencies calls made right
 * after their mapping.
 */
using Melmedex.Study.IoC;
using Melmedex.Study.Core.ReferenceManager.Contracts;
using Melmedex.Study.Core.ReferenceManager.Logic;
using Melmedex.Study.Core.CfgMgmt.Contracts;
using Melmedex.Study.Core.CfgMgmt.Logic;
using Melmedex.Study.Core.CfgMgmt.Logic.Operations;
using Melmedex.Study.Meshing.AnsMeshingDriver.Contracts;
using Melmedex.Study.Meshing.AnsMeshingDriver.Logic;
using Ans.Utilities;
using Melmedex.Study.Geometry.ModelManager.Logic;
using Melmedex.Study.Geometry.ModelManager.Logic.ReferenceManager;
using Melmedex.Study.Geometry.ModelManagerService;
using Melmedex.Study.Core.MeshingData.Contracts;
using Melmedex.Study.Core.MeshingData.Logic;
using Melmedex.Study.Meshing.AnsMeshingDriver.Logic.Configuration_Manager_Implementation;
using Melmedex.Study.Meshing.AnsMeshingDriver.Logic.Model_Manager_Implementation;
using Unity.Injection;

namespace Melmedex.Study.Geometry.IoC
{
    public class GeometryDependencyModule : UnityModule
    {
        /// <summary>
        /// The order of the calls below matters, because a later registration of an interface
        /// overrides an earlier one.
        /// </summary>
        public override void Register(UnityContainer container)
        {
            // Register types to resolve.
            container.RegisterType<IWrapReferenceManager, ReferenceManagerWrapper>();
            // The wrapper's own dependencies stay registered even when a feature branch below
            // replaces the IWrapReferenceManager mapping, since nothing removes them.
            ReferenceManagerWrapper.RegisterDependencies(container);

            container.RegisterType<IModelManagement, ConfigurationManagement>();
            ConfigurationManagement.RegisterDependencies(container);
            container.RegisterType<IModelManagementProgressProvider, ConfigurationManagementProgressProvider>();
            container.RegisterType<IPersistenceManager, PersistenceManager>();
            container.RegisterType<IConfiguration, ConfigurationWrapper>();
            container.RegisterType<IConfigurationComponent, ConfigurationComponentWrapper>();
            container.RegisterType<IMeshingStateEngineInitializer, MeshingStateEngineInitializerWrapper>();
            container.RegisterType<IMeshingStateEngineLoader, MeshingStateEngineLoaderWrapper>();
            container.RegisterType<IMeshingDriverInitializer, MeshingDriverInitializerWrapper>();

            // An empty InjectionConstructor makes Unity build ProximityDetectorWrapper with its
            // parameterless constructor instead of picking the constructor with the most
            // parameters.
            container.RegisterType<IProximityDetector, ProximityDetectorWrapper>(new InjectionConstructor());

            // RegisterInstance makes every resolve of IAimMeshingStateEngine return this one
            // object instead of constructing a new one each time.
            container.RegisterInstance<IAimMeshingStateEngine>(new AimMeshingStateEngineWrapper());

            container.RegisterType<IAsimReferenceDataManager, ConfigMgrAsimRefDataMgr>();

            // The flags are checked in order, so if both are enabled only this branch runs and
            // ModelManagerIntegration takes precedence over ModelManagerService.
            if (Features.Current.GetFeatureState("AIM.ModelManagerIntegration").IsEnabled)
            {
                container.RegisterType<IModelManagement, ModelManager.Logic.ModelManager>();
                ModelManager.Logic.ModelManager.RegisterDependencies(container);
                container.RegisterType<IModelManagementProgressProvider, ModelManagementProgressProvider>();
                container.RegisterType<IWrapReferenceManager, ModelReferenceManager>();
                ModelReferenceManager.RegisterDependencies(container);
                container.RegisterType<IConfiguration, ModelConfiguration>();
                container.RegisterType<IConfigurationComponent, ModelConfigurationComponent>();
                container.RegisterType<IMeshingStateEngineInitializer, MeshingStateEngineInitializer>();
                container.RegisterType<IMeshingStateEngineLoader, MeshingStateEngineLoader>();
                container.RegisterType<IMeshingDriverInitializer, MeshingDriverInitializer>();

                container.RegisterType<IProximityDetector, ModelProximityDetector>();

                // The type name is fully qualified to select the AimMeshingStateEngine from the
                // Model_Manager_Implementation namespace. The instance replaces the wrapper
                // instance registered above.
                container.RegisterInstance<IAimMeshingStateEngine>(new Meshing.AnsMeshingDriver.Logic.Model_Manager_Implementation.AimMeshingStateEngine());

                container.RegisterType<IAsimReferenceDataManager, ModelAsimRefDataMgr>();
            }
            else if (Features.Current.GetFeatureState("AIM.ModelManagerService").IsEnabled)
            {
                // This branch does not re-register IAsimReferenceDataManager, so
                // ConfigMgrAsimRefDataMgr from above still resolves when only ModelManagerService
                // is enabled.
                container.RegisterType<IModelManagement, ModelManagerService.ModelManagerService>();
                ModelManagerService.ModelManagerService.RegisterDependencies(container);
                container.RegisterType<IModelManagementProgressProvider, ModelManagementServiceProgressProvider>();

                container.RegisterType<IWrapReferenceManager, ModelServiceReferenceManager>();

                container.RegisterType<IConfiguration, ModelServiceConfiguration>();
                container.RegisterType<IConfigurationComponent, ModelServiceConfigurationComponent>();
                container.RegisterType<IMeshingStateEngineInitializer, MeshingStateEngineInitializer>();
                container.RegisterType<IMeshingStateEngineLoader, MeshingStateEngineLoader>();
                container.RegisterType<IMeshingDriverInitializer, MeshingDriverInitializer>();

                container.RegisterType<IProximityDetector, ModelProximityDetector>();

                container.RegisterInstance<IAimMeshingStateEngine>(new Meshing.AnsMeshingDriver.Logic.Model_Manager_Implementation.AimMeshingStateEngine());
            }
            // These mappings come after the flag branches and are the same in all three cases, so
            // the meshing drivers resolve to the same wrappers whichever model management
            // implementation is active.
            container.RegisterType<ISelectiveMeshingDriver, SelectiveMeshingDriverWrapper>();
            container.RegisterType<IAssemblyMeshingDriver, AssemblyMeshingDriverWrapper>();
            container.RegisterType<IMeshingAttributes, MeshingAttributesWrapper>();
            container.RegisterType<IMeshingProgress, MeshingProgressWrapper>();
            MeshingDriverWrapper.RegisterDependencies(container);

            // MeshingControlCollection is the only implementation in this group mapped without a
            // wrapper class.
            container.RegisterType<IMeshingControlCollection, MeshingControlCollection>();
            container.RegisterType<IAssemblyMesh, AssemblyMeshWrapper>();
            AssemblyMeshWrapper.RegisterDependencies(container);
        }
    }
}
