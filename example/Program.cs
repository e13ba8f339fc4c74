/*
 * Registers the geometry module into a new Unity container, then prints each registered type
 * beside the concrete type resolved for it.
 */
using System;
using Melmedex.Study.Geometry.IoC;
using Unity;

var container = new UnityContainer();
new GeometryDependencyModule().Register(container);
foreach (var registration in container.Registrations)
{
    Console.WriteLine($"{registration.RegisteredType.Name} -> {container.Resolve(registration.RegisteredType).GetType().Name}");
}
