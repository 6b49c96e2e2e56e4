/*
 * Gives client code typed access to a sensor service through the DSS runtime, using the contract
 * identifier held in Contract. CreateService packs that identifier, an optional service name and
 * any partners into a Create message and posts it to a constructor port, handing back the reply
 * port the caller waits on. CombinedOperationsPort wraps one Oak_MagROperations port set, which
 * lists every message type a client may post. Each message class only binds a request body type to
 * a reply port carrying either a typed result or a Fault. The Get and query classes read values,
 * and the Set and reset classes go through Update.
 */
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
    /// <summary>
    /// Holds the contract identifier and helpers that request creation of a service bound to that
    /// contract; the attributes keep the class out of the generated XML schema.
    /// </summary>
    [Description( "Provides access to the Lanbemex Oak MagR sensor device" )]
    [DisplayName("Lanbemex Oak MagR")]
    [XmlTypeAttribute(IncludeInSchema = false)]
    public  class Contract
    {
        /// <summary>
        /// Ties each message to this service's contract, both in CreateService and in the port
        /// metadata registered by CombinedOperationsPort, so both uses must stay the same string.
        /// </summary>
        public const String Identifier = "http://schemas.lanbemex.com/2009/01/oak_magr.html";
    
        /// <summary>
        /// Returns as soon as the Create message is posted, before any service exists; the caller
        /// must receive on the returned port to learn whether creation succeeded or failed.
        /// </summary>
        public static DsspResponsePort<CreateResponse> CreateService(ConstructorPort constructorServicePort,
            string service,
            params PartnerType[] partners)
        {
            // The caller gets this same port back, and the constructor service replies on it with
            // either a CreateResponse or a Fault.
            DsspResponsePort<CreateResponse> resultPort = new DsspResponsePort<CreateResponse>();
            ServiceInfoType serviceInfo = new ServiceInfoType(Identifier, service);
            // Only an explicit null array skips this; calling with no partner arguments passes an
            // empty array, so PartnerList becomes a new empty list rather than keeping its
            // default.
            if (partners != null)
            {
                // Copies the array into a new list, so later changes to the caller's array do not
                // reach the posted request.
                serviceInfo.PartnerList = new List<PartnerType>(partners);
            }
            // The Create message carries resultPort, which is how the reply finds its way back to
            // the port returned below.
            constructorServicePort.Post(new Create(serviceInfo, resultPort));
            return resultPort;
        }
    
        public static DsspResponsePort<CreateResponse> CreateService(ConstructorPort constructorServicePort,
            params PartnerType[] partners)
        {
            // Passes null as the service argument and forwards the partners unchanged, so the null
            // and empty-array behaviour above applies here as well.
            return CreateService(constructorServicePort, null, partners);
        }
    }

    /// <summary>
    /// Presents the operations port set as a combined DSS port, tagged with the contract identifier
    /// and the name "Oak_MagROperations".
    /// </summary>
    public class CombinedOperationsPort : DssCombinedOperationsPort
    {
        /// <summary>
        /// Created inline so it already exists when the constructor registers it below; the
        /// registered metadata points at this same instance.
        /// </summary>
        public Oak_MagROperations Oak_MagROperations = new Oak_MagROperations();
    
        public CombinedOperationsPort()
            :
                base()
        {
            // Registers the port set with its contract and name in the metadata; if this field
            // were replaced after construction, the metadata would still refer to the old
            // instance.
            Initialize(
                new DssOperationsPortMetadata(Oak_MagROperations, Contract.Identifier, "Oak_MagROperations", ""));
        }
    }

    public class Oak_MagROperations : PortSet
    {
        /// <summary>
        /// Lists 26 message types: Get, twelve Set operations, the factory reset, and twelve
        /// matching Get queries. A message class has to appear here to be posted through this port
        /// set, so each new operation class needs an entry.
        /// </summary>
        public Oak_MagROperations()
            :
                base(
                    typeof(Get),
                    typeof(SetReportMode),
                    typeof(SetLedMode),
                    typeof(SetSampleRate),
                    typeof(SetReportRate),
                    typeof(SetUserDeviceName),
                    typeof(SetUserChannelName),
                    typeof(SetRegisterValue),
                    typeof(SetSensorStatus),
                    typeof(SetSensitivity),
                    typeof(SetReadMode),
                    typeof(SetOTPUserRegister),
                    typeof(SetOTPFactoryRegister),
                    typeof(ResetToFactoryDefaults),
                    typeof(GetReportMode),
                    typeof(GetLedMode),
                    typeof(GetSampleRate),
                    typeof(GetReportRate),
                    typeof(GetUserDeviceName),
                    typeof(GetUserChannelName),
                    typeof(GetRegisterValue),
                    typeof(GetSensorStatus),
                    typeof(GetSensitivity),
                    typeof(GetReadMode),
                    typeof(GetOTPUserRegister),
                    typeof(GetOTPFactoryRegister))
        {
        }
    }

    /// <summary>
    /// Asks for the whole service state; the reply port receives either an Oak_MagRState or a
    /// Fault.
    /// </summary>
    public class Get : Get<GetRequestType, PortSet<Oak_MagRState, Fault>>
    {
        public Get(GetRequestType body)
            :
                base(body)
        {
        }
    }

    /// <summary>
    /// Each Update-based class below takes its own query body but shares DefaultUpdateResponseType
    /// as its success reply, so a caller learns only that the change succeeded, not the new value.
    /// </summary>
    public class SetReportMode : Update<SetReportModeQuery, PortSet<DefaultUpdateResponseType, Fault>>
    {
        public SetReportMode(SetReportModeQuery body)
            :
                base(body)
        {
        }
    }

    public class SetLedMode : Update<SetLedModeQuery, PortSet<DefaultUpdateResponseType, Fault>>
    {
        public SetLedMode(SetLedModeQuery body)
            :
                base(body)
        {
        }
    }

    public class SetSampleRate : Update<SetSampleRateQuery, PortSet<DefaultUpdateResponseType, Fault>>
    {
        public SetSampleRate(SetSampleRateQuery body)
            :
                base(body)
        {
        }
    }

    public class SetReportRate : Update<SetReportRateQuery, PortSet<DefaultUpdateResponseType, Fault>>
    {
        public SetReportRate(SetReportRateQuery body)
            :
                base(body)
        {
        }
    }

    public class SetUserDeviceName : Update<SetUserDeviceNameQuery, PortSet<DefaultUpdateResponseType, Fault>>
    {
        public SetUserDeviceName(SetUserDeviceNameQuery body)
            :
                base(body)
        {
        }
    }

    public class SetUserChannelName : Update<SetUserChannelNameQuery, PortSet<DefaultUpdateResponseType, Fault>>
    {
        public SetUserChannelName(SetUserChannelNameQuery body)
            :
                base(body)
        {
        }
    }

    public class SetRegisterValue : Update<SetRegisterValueQuery, PortSet<DefaultUpdateResponseType, Fault>>
    {
        public SetRegisterValue(SetRegisterValueQuery body)
            :
                base(body)
        {
        }
    }

    public class SetSensorStatus : Update<SetSensorStatusQuery, PortSet<DefaultUpdateResponseType, Fault>>
    {
        public SetSensorStatus(SetSensorStatusQuery body)
            :
                base(body)
        {
        }
    }

    public class SetSensitivity : Update<SetSensitivityQuery, PortSet<DefaultUpdateResponseType, Fault>>
    {
        public SetSensitivity(SetSensitivityQuery body)
            :
                base(body)
        {
        }
    }

    public class SetReadMode : Update<SetReadModeQuery, PortSet<DefaultUpdateResponseType, Fault>>
    {
        public SetReadMode(SetReadModeQuery body)
            :
                base(body)
        {
        }
    }

    public class SetOTPUserRegister : Update<SetOTPUserRegisterQuery, PortSet<DefaultUpdateResponseType, Fault>>
    {
        public SetOTPUserRegister(SetOTPUserRegisterQuery body)
            :
                base(body)
        {
        }
    }

    /// <summary>
    /// Mirrors SetOTPUserRegister with its own body type, so the two register kinds cannot be mixed
    /// up at the type level.
    /// </summary>
    public class SetOTPFactoryRegister : Update<SetOTPFactoryRegisterQuery, PortSet<DefaultUpdateResponseType, Fault>>
    {
        public SetOTPFactoryRegister(SetOTPFactoryRegisterQuery body)
            :
                base(body)
        {
        }
    }

    /// <summary>
    /// Although it carries no value to set, it is an Update like the Set operations and replies the
    /// same way.
    /// </summary>
    public class ResetToFactoryDefaults : Update<ResetToFactoryDefaultsQuery, PortSet<DefaultUpdateResponseType, Fault>>
    {
        public ResetToFactoryDefaults(ResetToFactoryDefaultsQuery body)
            :
                base(body)
        {
        }
    }

    /// <summary>
    /// Each Query-based class below pairs a request body with its own response type, so the value
    /// read comes back typed on the reply port or as a Fault.
    /// </summary>
    public class GetReportMode : Query<GetReportModeQuery, PortSet<GetReportModeResponse, Fault>>
    {
        public GetReportMode(GetReportModeQuery body)
            :
                base(body)
        {
        }
    }

    public class GetLedMode : Query<GetLedModeQuery, PortSet<GetLedModeResponse, Fault>>
    {
        public GetLedMode(GetLedModeQuery body)
            :
                base(body)
        {
        }
    }

    public class GetSampleRate : Query<GetSampleRateQuery, PortSet<GetSampleRateResponse, Fault>>
    {
        public GetSampleRate(GetSampleRateQuery body)
            :
                base(body)
        {
        }
    }

    public class GetReportRate : Query<GetReportRateQuery, PortSet<GetReportRateResponse, Fault>>
    {
        public GetReportRate(GetReportRateQuery body)
            :
                base(body)
        {
        }
    }

    public class GetUserDeviceName : Query<GetUserDeviceNameQuery, PortSet<GetUserDeviceNameResponse, Fault>>
    {
        public GetUserDeviceName(GetUserDeviceNameQuery body)
            :
                base(body)
        {
        }
    }

    public class GetUserChannelName : Query<GetUserChannelNameQuery, PortSet<GetUserChannelNameResponse, Fault>>
    {
        public GetUserChannelName(GetUserChannelNameQuery body)
            :
                base(body)
        {
        }
    }

    /// <summary>
    /// Like SetRegisterValue, it takes a body type specific to register access, and its typed reply
    /// keeps it apart from the other queries.
    /// </summary>
    public class GetRegisterValue : Query<GetRegisterValueQuery, PortSet<GetRegisterValueResponse, Fault>>
    {
        public GetRegisterValue(GetRegisterValueQuery body)
            :
                base(body)
        {
        }
    }

    public class GetSensorStatus : Query<GetSensorStatusQuery, PortSet<GetSensorStatusResponse, Fault>>
    {
        public GetSensorStatus(GetSensorStatusQuery body)
            :
                base(body)
        {
        }
    }

    public class GetSensitivity : Query<GetSensitivityQuery, PortSet<GetSensitivityResponse, Fault>>
    {
        public GetSensitivity(GetSensitivityQuery body)
            :
                base(body)
        {
        }
    }

    public class GetReadMode : Query<GetReadModeQuery, PortSet<GetReadModeResponse, Fault>>
    {
        public GetReadMode(GetReadModeQuery body)
            :
                base(body)
        {
        }
    }

    public class GetOTPUserRegister : Query<GetOTPUserRegisterQuery, PortSet<GetOTPUserRegisterResponse, Fault>>
    {
        public GetOTPUserRegister(GetOTPUserRegisterQuery body)
            :
                base(body)
        {
        }
    }

    /// <summary>
    /// The last of the twelve queries; each one has a Set counterpart above except that Get has no
    /// setter and ResetToFactoryDefaults has no query.
    /// </summary>
    public class GetOTPFactoryRegister : Query<GetOTPFactoryRegisterQuery, PortSet<GetOTPFactoryRegisterResponse, Fault>>
    {
        public GetOTPFactoryRegister(GetOTPFactoryRegisterQuery body)
            :
                base(body)
        {
        }
    }
}
