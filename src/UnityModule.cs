/*
 * Base for modules that add their bindings to a given Unity container.
 */
namespace Melmedex.Study.IoC
{
    public abstract class UnityModule
    {
        public abstract void Register(UnityContainer container);
    }
}
