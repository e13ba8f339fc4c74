/*
 * Declares member-less contracts for reference management, configuration management and meshing
 * control data, each with an empty implementation in a matching Logic namespace. The
 * progress-provider implementation sits in a nested Operations namespace. ConfigurationManagement
 * and ReferenceManagerWrapper expose static RegisterDependencies hooks with empty bodies.
 */
namespace Melmedex.Study.Core.ReferenceManager.Contracts
{
    public interface IWrapReferenceManager { }
}

namespace Melmedex.Study.Core.ReferenceManager.Logic
{
    using Melmedex.Study.Core.ReferenceManager.Contracts;

    public class ReferenceManagerWrapper : IWrapReferenceManager
    {
        public static void RegisterDependencies(UnityContainer container) { }
    }
}

namespace Melmedex.Study.Core.CfgMgmt.Contracts
{
    public interface IModelManagement { }
    public interface IModelManagementProgressProvider { }
    public interface IPersistenceManager { }
    public interface IConfiguration { }
    public interface IConfigurationComponent { }
}

namespace Melmedex.Study.Core.CfgMgmt.Logic
{
    using Melmedex.Study.Core.CfgMgmt.Contracts;

    /// <summary>
    /// One of three IModelManagement implementations; ModelManager and ModelManagerService are the
    /// others.
    /// </summary>
    public class ConfigurationManagement : IModelManagement
    {
        public static void RegisterDependencies(UnityContainer container) { }
    }

    public class PersistenceManager : IPersistenceManager { }
    public class ConfigurationWrapper : IConfiguration { }
    public class ConfigurationComponentWrapper : IConfigurationComponent { }
}

namespace Melmedex.Study.Core.CfgMgmt.Logic.Operations
{
    using Melmedex.Study.Core.CfgMgmt.Contracts;

    /// <summary>
    /// Its separate namespace means callers need their own using for Operations to name it.
    /// </summary>
    public class ConfigurationManagementProgressProvider : IModelManagementProgressProvider { }
}

namespace Melmedex.Study.Core.MeshingData.Contracts
{
    public interface IMeshingControlCollection { }
}

namespace Melmedex.Study.Core.MeshingData.Logic
{
    using Melmedex.Study.Core.MeshingData.Contracts;

    /// <summary>
    /// The only IMeshingControlCollection implementation shown.
    /// </summary>
    public class MeshingControlCollection : IMeshingControlCollection { }
}
