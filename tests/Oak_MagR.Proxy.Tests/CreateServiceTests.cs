using System.Collections.Generic;
using Microsoft.Dss.Hosting;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.Services.Constructor;
using Robotics.Proxy;
using W3C.Soap;
using Xunit;

namespace Oak_MagR.Proxy.Tests
{
    public class CreateServiceTests
    {
        [Fact]
        public void BothOverloadsStartAServiceWhoseAddressLeadsToItsOwnOperations()
        {
            DssNode node = new DssNode();
            List<CombinedOperationsPort> started = new List<CombinedOperationsPort>();
            // Keeps each port the factory returns, in start order, so each address can be matched
            // against the exact instance started for it.
            node.Register(Contract.Identifier, info =>
            {
                started.Add(new CombinedOperationsPort());
                return started[started.Count - 1];
            });

            CreateResponse named, unnamed;
            Assert.True(Contract.CreateService(node.ConstructorPort, "oakmagr").P0.Test(out named));
            // With no service name the node falls back to "service", and its running count keeps
            // addresses apart, giving "/oakmagr/1" and "/service/2" here.
            Assert.True(Contract.CreateService(node.ConstructorPort).P0.Test(out unnamed));

            Assert.Contains("oakmagr", named.Service);
            Assert.NotEqual(named.Service, unnamed.Service);
            Assert.Same(started[0].Oak_MagROperations, node.OperationsPort<Oak_MagROperations>(named.Service));
            Assert.Same(started[1].Oak_MagROperations, node.OperationsPort<Oak_MagROperations>(unnamed.Service));
        }

        [Fact]
        public void UnknownContractIsAnsweredWithAFault()
        {
            Fault fault;
            // The fresh node has nothing registered, so the Create is answered on P1 with a fault
            // whose reason names the contract.
            Assert.True(Contract.CreateService(new DssNode().ConstructorPort, "oakmagr").P1.Test(out fault));
            Assert.Contains(Contract.Identifier, fault.Reason);
        }

        [Fact]
        public void CreateCarriesTheContractServiceNameAndPartnersAsGiven()
        {
            // A bare port has no receiver, so each Create stays queued and Test can pull it out
            // for inspection.
            ConstructorPort port = new ConstructorPort();
            PartnerType partner = new PartnerType();
            DsspResponsePort<CreateResponse> responsePort = Contract.CreateService(port, "oakmagr", partner);
            Create create;
            Assert.True(port.Test(out create));
            Assert.Same(responsePort, create.ResponsePort);
            Assert.Equal(Contract.Identifier, create.Body.Contract);
            Assert.Equal("oakmagr", create.Body.Service);
            Assert.Equal(new[] { partner }, create.Body.PartnerList);

            // A null partner argument gives a null list rather than a list holding null, while the
            // overload with no arguments below gives an empty list.
            Contract.CreateService(port, "oakmagr", null);
            Assert.True(port.Test(out create));
            Assert.Null(create.Body.PartnerList);

            Contract.CreateService(port);
            Assert.True(port.Test(out create));
            Assert.Null(create.Body.Service);
            Assert.Empty(create.Body.PartnerList);
        }
    }
}
