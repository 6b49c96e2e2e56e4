// Stand-in for the Microsoft Robotics Developer Studio runtime (DSS types), which can't be had here.
using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.Ccr.Core;
using W3C.Soap;

namespace W3C.Soap
{
    public class Fault
    {
        public Fault(string reason)
        {
            Reason = reason;
        }

        public string Reason { get; }
    }
}

namespace Microsoft.Dss.Core
{
    public interface IDssSerializable
    {
        void CopyTo(IDssSerializable target);

        void Serialize(BinaryWriter writer);

        object Deserialize(BinaryReader reader);
    }

    public class DssOperationsPortMetadata
    {
        public DssOperationsPortMetadata(PortSet port, string contract, string name, string extra)
        {
            Port = port;
            Contract = contract;
        }

        public PortSet Port { get; }

        public string Contract { get; }
    }

    public class DssCombinedOperationsPort
    {
        public IList<DssOperationsPortMetadata> Metadata { get; private set; }

        protected void Initialize(params DssOperationsPortMetadata[] metadata)
        {
            Metadata = metadata;
        }
    }
}

namespace Microsoft.Dss.Core.Attributes
{
    public class DataContractAttribute : Attribute
    {
        public string Namespace { get; set; }
    }

    public class DataMemberAttribute : Attribute
    {
        public int Order { get; set; }
    }
}

namespace Microsoft.Dss.ServiceModel.Dssp
{
    public class DsspResponsePort<T> : PortSet<T, Fault>
    {
    }

    public class PartnerType
    {
    }

    public class ServiceInfoType
    {
        public ServiceInfoType(string contract, string service)
        {
            Contract = contract;
            Service = service;
        }

        public string Contract { get; }

        public string Service { get; }

        public List<PartnerType> PartnerList { get; set; }
    }

    public class CreateResponse
    {
        public CreateResponse(string service)
        {
            Service = service;
        }

        public string Service { get; }
    }

    public class GetRequestType
    {
    }

    public class DefaultUpdateResponseType
    {
    }

    public class DsspOperation<TBody, TResponse>
        where TResponse : class, new()
    {
        public DsspOperation(TBody body, TResponse responsePort)
        {
            Body = body;
            ResponsePort = responsePort ?? new TResponse();
        }

        public TBody Body { get; }

        public TResponse ResponsePort { get; }
    }

    public class Get<TBody, TResponse> : DsspOperation<TBody, TResponse>
        where TResponse : class, new()
    {
        public Get(TBody body, TResponse responsePort = null)
            : base(body, responsePort)
        {
        }
    }

    public class Query<TBody, TResponse> : DsspOperation<TBody, TResponse>
        where TResponse : class, new()
    {
        public Query(TBody body, TResponse responsePort = null)
            : base(body, responsePort)
        {
        }
    }

    public class Update<TBody, TResponse> : DsspOperation<TBody, TResponse>
        where TResponse : class, new()
    {
        public Update(TBody body, TResponse responsePort = null)
            : base(body, responsePort)
        {
        }
    }
}

namespace Microsoft.Dss.Services.Constructor
{
    using Microsoft.Dss.ServiceModel.Dssp;

    public class ConstructorPort : Port<Create>
    {
    }

    public class Create : DsspOperation<ServiceInfoType, DsspResponsePort<CreateResponse>>
    {
        public Create(ServiceInfoType body, DsspResponsePort<CreateResponse> responsePort)
            : base(body, responsePort)
        {
        }
    }
}

// A referenced assembly shows no empty namespace; these classes only make the proxy's using directives resolve.
namespace Microsoft.Dss.Core.DsspHttp
{
    internal class NamespaceMarker
    {
    }
}

namespace Microsoft.Dss.Core.Transforms
{
    internal class NamespaceMarker
    {
    }
}

namespace Microsoft.Dss.Serializer
{
    internal class NamespaceMarker
    {
    }
}

namespace Microsoft.Dss.Services.SubscriptionManager
{
    internal class NamespaceMarker
    {
    }
}
