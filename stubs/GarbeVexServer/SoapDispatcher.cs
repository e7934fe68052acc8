/*
 * Contracts are keyed by interface name without its first letter, and service objects by class
 * name, both ignoring case, so one service segment of the path picks both. An action is matched to
 * a Begin method; its End method's return type sets the result type, and its last two parameters
 * are left out. Body elements are matched to parameters by name: unknown ones are skipped, and
 * missing ones keep null or their type's default value. An exception from the method is unwrapped
 * and sent as a 500 fault.
 */
using System.Reflection;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml;

namespace GarbeVexServer
{
    /// <summary>
    /// Reads a SOAP 1.2 / WS-Addressing 1.0 request that a generated client sends, finds the operation
    /// by its action in the library's [ServiceContract] interface I{service}, reads the body's parameters
    /// by the contract's parameter names, runs the same-named method of the service class and writes
    /// the {Op}Response/{Op}Result reply, or a SOAP fault whose reason is the error's message.
    /// </summary>
    public class SoapDispatcher
    {
        const string Tempuri = "http://tempuri.org/";
        static readonly MessageVersion Version = MessageVersion.Soap12WSAddressing10;
        static readonly Dictionary<string, Type> Contracts = typeof(GarbeVex.Mobile.Managers.ClienteAppProxy).Assembly.GetTypes()
            .Where(t => t.IsInterface && t.GetCustomAttribute<ServiceContractAttribute>() != null)
            .ToDictionary(t => t.Name.Substring(1), StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<string, object> services;

        public SoapDispatcher(Store store)
        {
            services = typeof(SoapDispatcher).Assembly.GetTypes()
                .Where(t => t.Namespace == "GarbeVexServer.Services" && t.IsClass && !t.IsAbstract && !t.IsNested)
                .ToDictionary(t => t.Name, t => Activator.CreateInstance(t, store), StringComparer.OrdinalIgnoreCase);
        }

        public async Task Handle(HttpContext context, string service)
        {
            var body = new MemoryStream();
            await context.Request.Body.CopyToAsync(body);
            body.Position = 0;
            Message request = Message.CreateMessage(XmlReader.Create(body), int.MaxValue, Version);
            string action = request.Headers.Action;
            Message reply;
            try
            {
                reply = Invoke(service, action, request);
                context.Response.StatusCode = 200;
            }
            catch (Exception ex)
            {
                if (ex is TargetInvocationException && ex.InnerException != null) ex = ex.InnerException;
                reply = Message.CreateMessage(Version, "http://www.w3.org/2005/08/addressing/soap/fault", new Body(w => WriteFault(w, ex.Message)));
                context.Response.StatusCode = 500;
            }
            reply.Headers.RelatesTo = request.Headers.MessageId;
            context.Response.ContentType = "application/soap+xml; charset=utf-8";
            var output = new MemoryStream();
            using (var writer = XmlWriter.Create(output, new XmlWriterSettings { Encoding = new System.Text.UTF8Encoding(false) }))
                reply.WriteMessage(writer);
            output.Position = 0;
            await output.CopyToAsync(context.Response.Body);
        }

        Message Invoke(string service, string action, Message request)
        {
            if (!Contracts.TryGetValue(service, out Type contract) || !services.TryGetValue(service, out object impl))
                throw new InvalidOperationException($"Unknown service {service}");
            MethodInfo begin = contract.GetMethods().FirstOrDefault(m => m.GetCustomAttribute<OperationContractAttribute>()?.Action == action)
                ?? throw new InvalidOperationException($"Unknown action {action}");
            string op = begin.Name.Substring("Begin".Length);
            Type resultType = contract.GetMethod("End" + op).ReturnType;
            ParameterInfo[] parameters = begin.GetParameters().SkipLast(2).ToArray(); // callback, asyncState

            object[] args = ReadArguments(request, parameters);
            MethodInfo method = impl.GetType().GetMethod(op) ?? throw new InvalidOperationException($"{service}.{op} is not served");
            object result = method.Invoke(impl, args);
            string replyAction = begin.GetCustomAttribute<OperationContractAttribute>().ReplyAction;
            return Message.CreateMessage(Version, replyAction, new Body(writer =>
            {
                writer.WriteStartElement(op + "Response", Tempuri);
                if (resultType != typeof(void))
                    new DataContractSerializer(resultType, op + "Result", Tempuri).WriteObject(writer, result);
                writer.WriteEndElement();
            }));
        }

        static void WriteFault(XmlDictionaryWriter writer, string reason)
        {
            const string soap = "http://www.w3.org/2003/05/soap-envelope";
            writer.WriteStartElement("Fault", soap);
            writer.WriteStartElement("Code", soap);
            writer.WriteStartElement("Value", soap);
            writer.WriteQualifiedName("Receiver", soap);
            writer.WriteEndElement();
            writer.WriteEndElement();
            writer.WriteStartElement("Reason", soap);
            writer.WriteStartElement("Text", soap);
            writer.WriteAttributeString("xml", "lang", null, "es-MX");
            writer.WriteString(reason);
            writer.WriteEndElement();
            writer.WriteEndElement();
            writer.WriteEndElement();
        }

        static object[] ReadArguments(Message request, ParameterInfo[] parameters)
        {
            var args = parameters.Select(p => p.ParameterType.IsValueType ? Activator.CreateInstance(p.ParameterType) : null).ToArray();
            XmlDictionaryReader reader = request.GetReaderAtBodyContents();
            if (reader.IsEmptyElement) return args;
            reader.ReadStartElement();
            reader.MoveToContent();
            while (reader.NodeType == XmlNodeType.Element)
            {
                int i = Array.FindIndex(parameters, p => p.Name == reader.LocalName);
                if (i < 0) { reader.Skip(); }
                else args[i] = new DataContractSerializer(parameters[i].ParameterType, parameters[i].Name, Tempuri).ReadObject(reader);
                reader.MoveToContent();
            }
            return args;
        }

        class Body : BodyWriter
        {
            readonly Action<XmlDictionaryWriter> write;
            public Body(Action<XmlDictionaryWriter> write) : base(true) { this.write = write; }
            protected override void OnWriteBodyContents(XmlDictionaryWriter writer) => write(writer);
        }
    }
}
