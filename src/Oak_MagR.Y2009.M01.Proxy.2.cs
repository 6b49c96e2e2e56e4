using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using W3C.Soap;
using xml = System.Xml;
using xs = System.Xml.Schema;

using Microsoft.Ccr.Core;
using Microsoft.Dss.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.Core.DsspHttp;
using Microsoft.Dss.Core.Transforms;
using Microsoft.Dss.Serializer;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.Services.Constructor;

using submgr = Microsoft.Dss.Services.SubscriptionManager;


namespace  Robotics.Proxy
{
    [Description( "Provides access to the Lanbemex Oak MagR sensor device" )]
    [DisplayName("Lanbemex Oak MagR")]
    [XmlTypeAttribute(IncludeInSchema = false)]
    public  class Contract
    {
        /// <summary>
        /// The contract identifier ties this proxy to the service; CreateService and the operations
        /// port metadata both use it, so all must change together.
        /// </summary>
        public const String Identifier = "http://schemas.lanbemex.com/2009/01/oak_magr.html";
    
        public static DsspResponsePort<CreateResponse> CreateService(ConstructorPort constructorServicePort,
            string service,
            params PartnerType[] partners)
        {
            DsspResponsePort<CreateResponse> resultPort = new DsspResponsePort<CreateResponse>();
            ServiceInfoType serviceInfo = new ServiceInfoType(Identifier, service);
            // A null partner array leaves PartnerList unset; an empty array sets it to an empty
            // list.
            if (partners != null)
            {
                serviceInfo.PartnerList = new List<PartnerType>(partners);
            }
            // The create request is only posted here; the caller must receive from the returned
            // port to learn whether the service started.
            constructorServicePort.Post(new Create(serviceInfo, resultPort));
            return resultPort;
        }
    
        public static DsspResponsePort<CreateResponse> CreateService(ConstructorPort constructorServicePort,
            params PartnerType[] partners)
        {
            // Passing null as the service argument to the main overload.
            return CreateService(constructorServicePort, null, partners);
        }
    }

    public class CombinedOperationsPort : DssCombinedOperationsPort
    {
        public Oak_MagROperations Oak_MagROperations = new Oak_MagROperations();
    
        public CombinedOperationsPort()
            :
                base()
        {
            // The operations port must be registered with the contract identifier so the combined
            // port can route messages.
            Initialize(
                new DssOperationsPortMetadata(Oak_MagROperations, Contract.Identifier, "Oak_MagROperations", ""));
        }
    }
}
