/*
 * Supplies two more families of implementations of the configuration-management and
 * reference-manager contracts. One family sits in the ModelManager namespaces and one in
 * ModelManagerService. Each family covers IModelManagement, its progress provider, IConfiguration,
 * IConfigurationComponent and IWrapReferenceManager.
 */
namespace Melmedex.Study.Geometry.ModelManager.Logic
{
    using Melmedex.Study.Core.CfgMgmt.Contracts;

    /// <summary>
    /// The class shares its name with a namespace segment, so code elsewhere qualifies it as
    /// ModelManager.Logic.ModelManager.
    /// </summary>
    public class ModelManager : IModelManagement
    {
        public static void RegisterDependencies(UnityContainer container) { }
    }

    public class ModelManagementProgressProvider : IModelManagementProgressProvider { }
    public class ModelConfiguration : IConfiguration { }
    public class ModelConfigurationComponent : IConfigurationComponent { }
}

namespace Melmedex.Study.Geometry.ModelManager.Logic.ReferenceManager
{
    using Melmedex.Study.Core.ReferenceManager.Contracts;

    public class ModelReferenceManager : IWrapReferenceManager
    {
        public static void RegisterDependencies(UnityContainer container) { }
    }
}

namespace Melmedex.Study.Geometry.ModelManagerService
{
    using Melmedex.Study.Core.CfgMgmt.Contracts;
    using Melmedex.Study.Core.ReferenceManager.Contracts;

    /// <summary>
    /// The class shares its name with its namespace, so it is referred to as
    /// ModelManagerService.ModelManagerService.
    /// </summary>
    public class ModelManagerService : IModelManagement
    {
        public static void RegisterDependencies(UnityContainer container) { }
    }

    public class ModelManagementServiceProgressProvider : IModelManagementProgressProvider { }
    /// <summary>
    /// Unlike ModelReferenceManager, it has no static RegisterDependencies hook.
    /// </summary>
    public class ModelServiceReferenceManager : IWrapReferenceManager { }
    public class ModelServiceConfiguration : IConfiguration { }
    public class ModelServiceConfigurationComponent : IConfigurationComponent { }
}
