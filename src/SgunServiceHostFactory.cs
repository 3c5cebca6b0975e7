/*
 * Builds a WCF ServiceHost for the type named by constructorString and adjusts it in two stages
 * through host events. Before opening, every WebHttpBehavior on an endpoint is switched to JSON
 * output. After opening, each dispatch runtime gets a message inspector that copies the incoming
 * HttpContext by reflection.
 */
namespace WebService
{
    using System;
    using System.Linq;
    using System.Reflection;
    using System.ServiceModel;
    using System.ServiceModel.Activation;
    using System.ServiceModel.Channels;
    using System.ServiceModel.Description;
    using System.ServiceModel.Dispatcher;
    using System.ServiceModel.Web;
    using System.Web;
    using System.Web.Compilation;

    /// <summary>
    /// Cria o host do serviço sob o Mono: JSON como resposta padrão do endpoint REST e
    /// HttpContext.Current disponível dentro das operações.
    /// </summary>
    public class SgunServiceHostFactory : ServiceHostFactory
    {
        public override ServiceHostBase CreateServiceHost(string constructorString, Uri[] baseAddresses)
        {
            // With true, BuildManager.GetType throws when the name cannot be resolved, so a bad
            // service name makes host creation fail.
            var host = new ServiceHost(BuildManager.GetType(constructorString, true), baseAddresses);
            // Opening is raised before the host builds its runtime from the endpoint behaviours,
            // so a format set here takes effect.
            host.Opening += (sender, e) =>
            {
                foreach (var behavior in host.Description.Endpoints.SelectMany(endpoint => endpoint.Behaviors.OfType<WebHttpBehavior>()))
                {
                    behavior.DefaultOutgoingResponseFormat = WebMessageFormat.Json;
                }
            };
            // Channel dispatchers and their dispatch runtimes exist only once the host is open,
            // which is why inspectors are attached in Opened.
            host.Opened += (sender, e) =>
            {
                foreach (var dispatcher in host.ChannelDispatchers.OfType<ChannelDispatcher>())
                {
                    foreach (var endpoint in dispatcher.Endpoints)
                    {
                        endpoint.DispatchRuntime.MessageInspectors.Add(new HttpContextInspector());
                    }
                }
            };
            return host;
        }

        private class HttpContextInspector : IDispatchMessageInspector
        {
            public object AfterReceiveRequest(ref Message request, IClientChannel channel, InstanceContext instanceContext)
            {
                var requestContext = OperationContext.Current.RequestContext;
                // Reads a property named Context, public or not, from the runtime request-context
                // object, then its Source property as the HttpContext. If either property is
                // absent, GetProperty returns null and the following GetValue call throws
                // NullReferenceException.
                var info = requestContext.GetType().GetProperty("Context", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(requestContext);
                HttpContext.Current = (HttpContext)info.GetType().GetProperty("Source").GetValue(info);
                // Returns null as the correlation state, which the empty BeforeSendReply never
                // reads.
                return null;
            }

            public void BeforeSendReply(ref Message reply, object correlationState)
            {
            }
        }
    }
}
