using System;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Hosting;
using Microsoft.Dss.ServiceModel.Dssp;
using Robotics;
using Robotics.Proxy;
using W3C.Soap;

namespace OakMagRExample
{
    public static class Program
    {
        public static void Main()
        {
            DssNode node = new DssNode();
            OakMagRService sensor = new OakMagRService();
            sensor.Register(node);

            CreateResponse created;
            // P0 carries the CreateResponse when the contract is registered; a fault would land on
            // P1 instead and leave created null.
            Contract.CreateService(node.ConstructorPort, "oakmagr").P0.Test(out created);
            Console.WriteLine("Service started at " + created.Service);
            Oak_MagROperations operations = node.OperationsPort<Oak_MagROperations>(created.Service);

            Post(operations, new SetUserDeviceName(new SetUserDeviceNameQuery { UserDeviceName = "bench sensor", VolatileMem = true }));
            Post(operations, new SetLedMode(new SetLedModeQuery { LedMode = 1, VolatileMem = true }));
            Post(operations, new SetReportRate(new SetReportRateQuery { ReportRate = 10, VolatileMem = true }));
            // Each reading replaces the previous one and adds one to the frame count, so the state
            // below reports magnitude 1350, angle 90.25 and frame 2.
            sensor.Read(1200, 45.5f);
            sensor.Read(1350, 90.25f);

            // The name and status in the state come from volatile memory, so the name set above
            // appears, while status stays 0 because nothing set it.
            Oak_MagRState state = Post(operations, new Get(new GetRequestType()));
            Console.WriteLine("State: device {0}, status {1}, magnitude {2}, rotation angle {3}, frame {4}",
                state.UserDeviceName, state.Status, state.Magnitude, state.RotationAngle, state.FrameNumber);
            Console.WriteLine("Device name: " + Post(operations, new GetUserDeviceName(new GetUserDeviceNameQuery { VolatileMem = true })).UserDeviceName);
            Console.WriteLine("LED mode: " + Post(operations, new GetLedMode(new GetLedModeQuery { VolatileMem = true })).LedMode);
            Console.WriteLine("Report rate: " + Post(operations, new GetReportRate(new GetReportRateQuery { VolatileMem = true })).ReportRate);
        }

        /// <summary>
        /// This relies on the ports handing the operation to its handler during Post, so the
        /// response is already queued when P0 is tested; a fault on P1, or no answer at all, yields
        /// the type's default value.
        /// </summary>
        private static TResponse Post<TBody, TResponse>(Oak_MagROperations operations,
            DsspOperation<TBody, PortSet<TResponse, Fault>> operation)
        {
            operations.Post(operation);
            TResponse response;
            operation.ResponsePort.P0.Test(out response);
            return response;
        }
    }
}
