// Stand-in for the Microsoft Robotics Developer Studio DSS node (the runtime's host and its constructor service),
// which can't be had here.
using System;
using System.Collections.Generic;
using Microsoft.Dss.Core;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.Services.Constructor;
using W3C.Soap;

namespace Microsoft.Dss.Hosting
{
    public class DssNode
    {
        private readonly Dictionary<string, Func<ServiceInfoType, DssCombinedOperationsPort>> _services =
            new Dictionary<string, Func<ServiceInfoType, DssCombinedOperationsPort>>();

        private readonly Dictionary<string, (string Contract, DssCombinedOperationsPort Port)> _running =
            new Dictionary<string, (string Contract, DssCombinedOperationsPort Port)>();

        public DssNode()
        {
            ConstructorPort.Receive(OnCreate);
        }

        public ConstructorPort ConstructorPort { get; } = new ConstructorPort();

        public void Register(string contract, Func<ServiceInfoType, DssCombinedOperationsPort> start)
        {
            _services[contract] = start;
        }

        public T OperationsPort<T>(string address)
            where T : class
        {
            (string contract, DssCombinedOperationsPort combined) = _running[address];
            foreach (DssOperationsPortMetadata metadata in combined.Metadata)
            {
                if (metadata.Contract == contract && metadata.Port is T port)
                {
                    return port;
                }
            }
            return null;
        }

        private void OnCreate(Create create)
        {
            Func<ServiceInfoType, DssCombinedOperationsPort> start;
            if (!_services.TryGetValue(create.Body.Contract, out start))
            {
                create.ResponsePort.Post(new Fault("No service is registered for contract " + create.Body.Contract));
                return;
            }
            string address = "/" + (create.Body.Service ?? "service") + "/" + (_running.Count + 1);
            _running[address] = (create.Body.Contract, start(create.Body));
            create.ResponsePort.Post(new CreateResponse(address));
        }
    }
}
