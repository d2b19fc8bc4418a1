// Stands in for the server side of WCF RIA Services (System.ServiceModel.DomainServices.Server
// and .Hosting), which cannot be had here: the base class and the attribute that a domain service
// exposed to the client is written with. The in-process WebDomainClient calls the service.
namespace System.ServiceModel.DomainServices.Server
{
    /// <summary>
    /// Base class of a domain service; its public Get... and Update... methods are its operations.
    /// </summary>
    public abstract class DomainService
    {
    }
}

namespace System.ServiceModel.DomainServices.Hosting
{
    /// <summary>
    /// Marks a domain service that clients may call.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class EnableClientAccessAttribute : Attribute
    {
    }
}
