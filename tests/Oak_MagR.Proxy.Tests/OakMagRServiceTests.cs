using Microsoft.Ccr.Core;
using Microsoft.Dss.Hosting;
using Microsoft.Dss.ServiceModel.Dssp;
using Robotics;
using Robotics.Proxy;
using W3C.Soap;
using Xunit;

namespace Oak_MagR.Proxy.Tests
{
    public class OakMagRServiceTests
    {
        private readonly OakMagRService _sensor = new OakMagRService();

        private readonly Oak_MagROperations _operations;

        /// <summary>
        /// xUnit builds a new instance of this class for every test, so each test gets its own
        /// node, sensor and settings, and the order in which tests run does not matter.
        /// </summary>
        public OakMagRServiceTests()
        {
            DssNode node = new DssNode();
            _sensor.Register(node);
            CreateResponse created;
            Contract.CreateService(node.ConstructorPort, "oakmagr").P0.Test(out created);
            _operations = node.OperationsPort<Oak_MagROperations>(created.Service);
        }

        /// <summary>
        /// Asserting on P0 makes an operation answered by a fault, or not answered at all, fail
        /// right at the call that caused it rather than later at a null response.
        /// </summary>
        private TResponse Post<TBody, TResponse>(DsspOperation<TBody, PortSet<TResponse, Fault>> operation)
        {
            _operations.Post(operation);
            TResponse response;
            Assert.True(operation.ResponsePort.P0.Test(out response));
            return response;
        }

        /// <summary>
        /// The unflagged write goes to non-volatile memory, while Get reports the volatile name, so
        /// seeing "bench" rather than "stored" shows which memory the state draws from. Two
        /// readings give frame 2 and the values of the second reading.
        /// </summary>
        [Fact]
        public void GetAnswersTheStateAfterTwoReadings()
        {
            Post(new SetUserDeviceName(new SetUserDeviceNameQuery { UserDeviceName = "bench", VolatileMem = true }));
            Post(new SetUserDeviceName(new SetUserDeviceNameQuery { UserDeviceName = "stored" }));
            Post(new SetSensorStatus(new SetSensorStatusQuery { SensorStatus = 2, VolatileMem = true }));
            _sensor.Read(1200, 45.5f);
            _sensor.Read(1350, 90.25f);

            Oak_MagRState state = Post(new Get(new GetRequestType()));
            Assert.Equal("bench", state.UserDeviceName);
            Assert.Equal(2, state.Status);
            Assert.Equal(1350, state.Magnitude);
            Assert.Equal(90.25f, state.RotationAngle);
            Assert.Equal(2f, state.FrameNumber);
        }

        /// <summary>
        /// Every setting gets n in volatile memory and 100 + n in non-volatile memory, for example
        /// LED mode 2 and 102, so reading either memory for the other, or two settings sharing one
        /// field, would show up as a wrong value.
        /// </summary>
        [Fact]
        public void SettingsAreReadBackFromTheMemoryTheyWereWrittenTo()
        {
            Post(new SetReportMode(new SetReportModeQuery { ReportMode = 1, VolatileMem = true }));
            // Leaving VolatileMem out means false, so this write and the unflagged query below
            // both use the non-volatile copy.
            Post(new SetReportMode(new SetReportModeQuery { ReportMode = 101 }));
            Assert.Equal(1, Post(new GetReportMode(new GetReportModeQuery { VolatileMem = true })).ReportMode);
            Assert.Equal(101, Post(new GetReportMode(new GetReportModeQuery())).ReportMode);

            Post(new SetLedMode(new SetLedModeQuery { LedMode = 2, VolatileMem = true }));
            Post(new SetLedMode(new SetLedModeQuery { LedMode = 102 }));
            Assert.Equal(2, Post(new GetLedMode(new GetLedModeQuery { VolatileMem = true })).LedMode);
            Assert.Equal(102, Post(new GetLedMode(new GetLedModeQuery())).LedMode);

            Post(new SetSampleRate(new SetSampleRateQuery { SampleRate = 3, VolatileMem = true }));
            Post(new SetSampleRate(new SetSampleRateQuery { SampleRate = 103 }));
            Assert.Equal(3, Post(new GetSampleRate(new GetSampleRateQuery { VolatileMem = true })).SampleRate);
            Assert.Equal(103, Post(new GetSampleRate(new GetSampleRateQuery())).SampleRate);

            Post(new SetReportRate(new SetReportRateQuery { ReportRate = 4, VolatileMem = true }));
            Post(new SetReportRate(new SetReportRateQuery { ReportRate = 104 }));
            Assert.Equal(4, Post(new GetReportRate(new GetReportRateQuery { VolatileMem = true })).ReportRate);
            Assert.Equal(104, Post(new GetReportRate(new GetReportRateQuery())).ReportRate);

            Post(new SetSensorStatus(new SetSensorStatusQuery { SensorStatus = 5, VolatileMem = true }));
            Post(new SetSensorStatus(new SetSensorStatusQuery { SensorStatus = 105 }));
            Assert.Equal(5, Post(new GetSensorStatus(new GetSensorStatusQuery { VolatileMem = true })).SensorStatus);
            Assert.Equal(105, Post(new GetSensorStatus(new GetSensorStatusQuery())).SensorStatus);

            Post(new SetSensitivity(new SetSensitivityQuery { Sensitivity = 6, VolatileMem = true }));
            Post(new SetSensitivity(new SetSensitivityQuery { Sensitivity = 106 }));
            Assert.Equal(6, Post(new GetSensitivity(new GetSensitivityQuery { VolatileMem = true })).Sensitivity);
            Assert.Equal(106, Post(new GetSensitivity(new GetSensitivityQuery())).Sensitivity);

            Post(new SetReadMode(new SetReadModeQuery { ReadMode = 7, VolatileMem = true }));
            Post(new SetReadMode(new SetReadModeQuery { ReadMode = 107 }));
            Assert.Equal(7, Post(new GetReadMode(new GetReadModeQuery { VolatileMem = true })).ReadMode);
            Assert.Equal(107, Post(new GetReadMode(new GetReadModeQuery())).ReadMode);

            Post(new SetOTPUserRegister(new SetOTPUserRegisterQuery { OTPUserRegister = 8, VolatileMem = true }));
            Post(new SetOTPUserRegister(new SetOTPUserRegisterQuery { OTPUserRegister = 108 }));
            Assert.Equal(8, Post(new GetOTPUserRegister(new GetOTPUserRegisterQuery { VolatileMem = true })).OTPUserRegister);
            Assert.Equal(108, Post(new GetOTPUserRegister(new GetOTPUserRegisterQuery())).OTPUserRegister);

            Post(new SetOTPFactoryRegister(new SetOTPFactoryRegisterQuery { OTPFactoryRegister = 9, VolatileMem = true }));
            Post(new SetOTPFactoryRegister(new SetOTPFactoryRegisterQuery { OTPFactoryRegister = 109 }));
            Assert.Equal(9, Post(new GetOTPFactoryRegister(new GetOTPFactoryRegisterQuery { VolatileMem = true })).OTPFactoryRegister);
            Assert.Equal(109, Post(new GetOTPFactoryRegister(new GetOTPFactoryRegisterQuery())).OTPFactoryRegister);
        }

        /// <summary>
        /// Names are written and read without the flag, so all of them use the non-volatile copy;
        /// channels 0 and 1 are separate keys in the channel-name map.
        /// </summary>
        [Fact]
        public void DeviceAndChannelNamesAreReadBack()
        {
            Post(new SetUserDeviceName(new SetUserDeviceNameQuery { UserDeviceName = "bench" }));
            Post(new SetUserChannelName(new SetUserChannelNameQuery { Channel = 0, UserChannelName = "field" }));
            Post(new SetUserChannelName(new SetUserChannelNameQuery { Channel = 1, UserChannelName = "angle" }));

            Assert.Equal("bench", Post(new GetUserDeviceName(new GetUserDeviceNameQuery())).UserDeviceName);
            Assert.Equal("field", Post(new GetUserChannelName(new GetUserChannelNameQuery { Channel = 0 })).UserChannelName);
            Assert.Equal("angle", Post(new GetUserChannelName(new GetUserChannelNameQuery { Channel = 1 })).UserChannelName);
        }

        [Fact]
        public void RegistersAreReadBackByAddress()
        {
            Post(new SetRegisterValue(new SetRegisterValueQuery { Address = 0x10, Value = 0x05 }));
            Post(new SetRegisterValue(new SetRegisterValueQuery { Address = 0xFF, Value = 0x7A }));

            Assert.Equal(0x05, Post(new GetRegisterValue(new GetRegisterValueQuery { Address = 0x10 })).Value);
            Assert.Equal(0x7A, Post(new GetRegisterValue(new GetRegisterValueQuery { Address = 0xFF })).Value);
        }

        /// <summary>
        /// Values go into both memories and the registers first, so the reset can be seen clearing
        /// each one: numbers read back as 0, names as null and the register as 0.
        /// </summary>
        [Fact]
        public void FactoryResetClearsBothMemoriesAndTheRegisters()
        {
            Post(new SetLedMode(new SetLedModeQuery { LedMode = 2, VolatileMem = true }));
            Post(new SetLedMode(new SetLedModeQuery { LedMode = 102 }));
            Post(new SetUserDeviceName(new SetUserDeviceNameQuery { UserDeviceName = "bench" }));
            Post(new SetUserChannelName(new SetUserChannelNameQuery { Channel = 1, UserChannelName = "angle", VolatileMem = true }));
            Post(new SetRegisterValue(new SetRegisterValueQuery { Address = 0x10, Value = 0x05 }));

            Post(new ResetToFactoryDefaults(new ResetToFactoryDefaultsQuery()));

            Assert.Equal(0, Post(new GetLedMode(new GetLedModeQuery { VolatileMem = true })).LedMode);
            Assert.Equal(0, Post(new GetLedMode(new GetLedModeQuery())).LedMode);
            Assert.Null(Post(new GetUserDeviceName(new GetUserDeviceNameQuery())).UserDeviceName);
            // Channel 1 was set in volatile memory; after the reset that memory's map is new and
            // empty, so the lookup falls back to null.
            Assert.Null(Post(new GetUserChannelName(new GetUserChannelNameQuery { Channel = 1, VolatileMem = true })).UserChannelName);
            Assert.Equal(0, Post(new GetRegisterValue(new GetRegisterValueQuery { Address = 0x10 })).Value);
        }
    }
}
