/*
 * Checks which concrete types the geometry module binds to the switchable contracts for each
 * combination of ANS_FEATURES switches. Each case sets the environment variable, then registers
 * into a fresh container. It then resolves every contract and compares the resulting type. It also
 * confirms that the meshing state engine is shared rather than rebuilt.
 */
using System;
using Melmedex.Study.Core.CfgMgmt.Contracts;
using Melmedex.Study.Core.CfgMgmt.Logic;
using Melmedex.Study.Core.ReferenceManager.Contracts;
using Melmedex.Study.Core.ReferenceManager.Logic;
using Melmedex.Study.Geometry.IoC;
using Melmedex.Study.Geometry.ModelManager.Logic.ReferenceManager;
using Melmedex.Study.Geometry.ModelManagerService;
using Melmedex.Study.Meshing.AnsMeshingDriver.Contracts;
using Melmedex.Study.Meshing.AnsMeshingDriver.Logic;
using Melmedex.Study.Meshing.AnsMeshingDriver.Logic.Configuration_Manager_Implementation;
using Melmedex.Study.Meshing.AnsMeshingDriver.Logic.Model_Manager_Implementation;
using Unity;
using Xunit;

namespace Melmedex.Study.Geometry.Tests
{
    public class GeometryDependencyModuleTests
    {
        /// <summary>
        /// The rows show that with no switch the Core and wrapper types are used. With only
        /// ModelManagerService on, proximity and engine follow the model types, but reference data
        /// stays ConfigMgrAsimRefDataMgr. With both switches on, the result equals the
        /// ModelManagerIntegration row, so that switch takes precedence.
        /// </summary>
        [Theory]
        [InlineData(null, typeof(ConfigurationManagement), typeof(ReferenceManagerWrapper), typeof(ProximityDetectorWrapper), typeof(AimMeshingStateEngineWrapper), typeof(ConfigMgrAsimRefDataMgr))]
        [InlineData("AIM.ModelManagerIntegration", typeof(ModelManager.Logic.ModelManager), typeof(ModelReferenceManager), typeof(ModelProximityDetector), typeof(AimMeshingStateEngine), typeof(ModelAsimRefDataMgr))]
        [InlineData("AIM.ModelManagerService", typeof(ModelManagerService.ModelManagerService), typeof(ModelServiceReferenceManager), typeof(ModelProximityDetector), typeof(AimMeshingStateEngine), typeof(ConfigMgrAsimRefDataMgr))]
        [InlineData("AIM.ModelManagerService,AIM.ModelManagerIntegration", typeof(ModelManager.Logic.ModelManager), typeof(ModelReferenceManager), typeof(ModelProximityDetector), typeof(AimMeshingStateEngine), typeof(ModelAsimRefDataMgr))]
        public void RegisterResolvesTheSetOfTheSwitchesOn(string features, Type management, Type references, Type proximity, Type engine, Type referenceData)
        {
            // A null value deletes the variable, so the first row runs with every switch off.
            Environment.SetEnvironmentVariable("ANS_FEATURES", features);
            // A new container per case keeps bindings from one row out of the next.
            var container = new UnityContainer();
            new GeometryDependencyModule().Register(container);

            Assert.IsType(management, container.Resolve<IModelManagement>());
            Assert.IsType(references, container.Resolve<IWrapReferenceManager>());
            Assert.IsType(proximity, container.Resolve<IProximityDetector>());
            Assert.IsType(referenceData, container.Resolve<IAsimReferenceDataManager>());
            // Expected to be AssemblyMeshWrapper in every row, whatever switches are on.
            Assert.IsType<AssemblyMeshWrapper>(container.Resolve<IAssemblyMesh>());
            var engineInstance = container.Resolve<IAimMeshingStateEngine>();
            Assert.IsType(engine, engineInstance);
            // A second resolve must return the same object, so the engine needs a lifetime that
            // shares one instance per container.
            Assert.Same(engineInstance, container.Resolve<IAimMeshingStateEngine>());
        }
    }
}
