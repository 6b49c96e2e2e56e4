// Stand-in for the Lanbemex Oak MagR sensor's DSS service and the device behind it, which can't be had here.
using System;
using System.Collections.Generic;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core;
using Microsoft.Dss.Hosting;
using Microsoft.Dss.ServiceModel.Dssp;
using Robotics.Proxy;
using W3C.Soap;

namespace Robotics
{
    public class OakMagRService
    {
        private Settings _volatile = new Settings();

        private Settings _nonVolatile = new Settings();

        private byte[] _registers = new byte[256];

        private int _magnitude;

        private float _rotationAngle;

        private int _frameNumber;

        public void Register(DssNode node)
        {
            node.Register(Contract.Identifier, Start);
        }

        public void Read(int magnitude, float rotationAngle)
        {
            _magnitude = magnitude;
            _rotationAngle = rotationAngle;
            _frameNumber++;
        }

        private DssCombinedOperationsPort Start(ServiceInfoType serviceInfo)
        {
            CombinedOperationsPort combined = new CombinedOperationsPort();
            Oak_MagROperations operations = combined.Oak_MagROperations;
            operations.Receive<Get>(get => get.ResponsePort.Post(new Oak_MagRState
            {
                UserDeviceName = _volatile.UserDeviceName,
                Status = _volatile.SensorStatus,
                Magnitude = _magnitude,
                RotationAngle = _rotationAngle,
                FrameNumber = _frameNumber,
            }));
            OnUpdate<SetReportMode, SetReportModeQuery>(operations,
                body => Memory(body.VolatileMem).ReportMode = body.ReportMode);
            OnUpdate<SetLedMode, SetLedModeQuery>(operations,
                body => Memory(body.VolatileMem).LedMode = body.LedMode);
            OnUpdate<SetSampleRate, SetSampleRateQuery>(operations,
                body => Memory(body.VolatileMem).SampleRate = body.SampleRate);
            OnUpdate<SetReportRate, SetReportRateQuery>(operations,
                body => Memory(body.VolatileMem).ReportRate = body.ReportRate);
            OnUpdate<SetUserDeviceName, SetUserDeviceNameQuery>(operations,
                body => Memory(body.VolatileMem).UserDeviceName = body.UserDeviceName);
            OnUpdate<SetUserChannelName, SetUserChannelNameQuery>(operations,
                body => Memory(body.VolatileMem).UserChannelNames[body.Channel] = body.UserChannelName);
            OnUpdate<SetRegisterValue, SetRegisterValueQuery>(operations,
                body => _registers[body.Address] = body.Value);
            OnUpdate<SetSensorStatus, SetSensorStatusQuery>(operations,
                body => Memory(body.VolatileMem).SensorStatus = body.SensorStatus);
            OnUpdate<SetSensitivity, SetSensitivityQuery>(operations,
                body => Memory(body.VolatileMem).Sensitivity = body.Sensitivity);
            OnUpdate<SetReadMode, SetReadModeQuery>(operations,
                body => Memory(body.VolatileMem).ReadMode = body.ReadMode);
            OnUpdate<SetOTPUserRegister, SetOTPUserRegisterQuery>(operations,
                body => Memory(body.VolatileMem).OTPUserRegister = body.OTPUserRegister);
            OnUpdate<SetOTPFactoryRegister, SetOTPFactoryRegisterQuery>(operations,
                body => Memory(body.VolatileMem).OTPFactoryRegister = body.OTPFactoryRegister);
            OnUpdate<ResetToFactoryDefaults, ResetToFactoryDefaultsQuery>(operations, body =>
            {
                _volatile = new Settings();
                _nonVolatile = new Settings();
                _registers = new byte[256];
            });
            OnQuery<GetReportMode, GetReportModeQuery, GetReportModeResponse>(operations,
                body => new GetReportModeResponse { ReportMode = Memory(body.VolatileMem).ReportMode });
            OnQuery<GetLedMode, GetLedModeQuery, GetLedModeResponse>(operations,
                body => new GetLedModeResponse { LedMode = Memory(body.VolatileMem).LedMode });
            OnQuery<GetSampleRate, GetSampleRateQuery, GetSampleRateResponse>(operations,
                body => new GetSampleRateResponse { SampleRate = Memory(body.VolatileMem).SampleRate });
            OnQuery<GetReportRate, GetReportRateQuery, GetReportRateResponse>(operations,
                body => new GetReportRateResponse { ReportRate = Memory(body.VolatileMem).ReportRate });
            OnQuery<GetUserDeviceName, GetUserDeviceNameQuery, GetUserDeviceNameResponse>(operations,
                body => new GetUserDeviceNameResponse { UserDeviceName = Memory(body.VolatileMem).UserDeviceName });
            OnQuery<GetUserChannelName, GetUserChannelNameQuery, GetUserChannelNameResponse>(operations,
                body => new GetUserChannelNameResponse { UserChannelName =
                    Memory(body.VolatileMem).UserChannelNames.GetValueOrDefault(body.Channel) });
            OnQuery<GetRegisterValue, GetRegisterValueQuery, GetRegisterValueResponse>(operations,
                body => new GetRegisterValueResponse { Value = _registers[body.Address] });
            OnQuery<GetSensorStatus, GetSensorStatusQuery, GetSensorStatusResponse>(operations,
                body => new GetSensorStatusResponse { SensorStatus = Memory(body.VolatileMem).SensorStatus });
            OnQuery<GetSensitivity, GetSensitivityQuery, GetSensitivityResponse>(operations,
                body => new GetSensitivityResponse { Sensitivity = Memory(body.VolatileMem).Sensitivity });
            OnQuery<GetReadMode, GetReadModeQuery, GetReadModeResponse>(operations,
                body => new GetReadModeResponse { ReadMode = Memory(body.VolatileMem).ReadMode });
            OnQuery<GetOTPUserRegister, GetOTPUserRegisterQuery, GetOTPUserRegisterResponse>(operations,
                body => new GetOTPUserRegisterResponse { OTPUserRegister = Memory(body.VolatileMem).OTPUserRegister });
            OnQuery<GetOTPFactoryRegister, GetOTPFactoryRegisterQuery, GetOTPFactoryRegisterResponse>(operations,
                body => new GetOTPFactoryRegisterResponse { OTPFactoryRegister = Memory(body.VolatileMem).OTPFactoryRegister });
            return combined;
        }

        private Settings Memory(bool volatileMem)
        {
            return volatileMem ? _volatile : _nonVolatile;
        }

        private static void OnUpdate<TOperation, TBody>(Oak_MagROperations operations, Action<TBody> write)
            where TOperation : Update<TBody, PortSet<DefaultUpdateResponseType, Fault>>
        {
            operations.Receive<TOperation>(update =>
            {
                write(update.Body);
                update.ResponsePort.Post(new DefaultUpdateResponseType());
            });
        }

        private static void OnQuery<TOperation, TBody, TResponse>(Oak_MagROperations operations, Func<TBody, TResponse> read)
            where TOperation : Query<TBody, PortSet<TResponse, Fault>>
        {
            operations.Receive<TOperation>(query => query.ResponsePort.Post(read(query.Body)));
        }

        private class Settings
        {
            public int ReportMode;
            public int LedMode;
            public int SampleRate;
            public int ReportRate;
            public int SensorStatus;
            public int Sensitivity;
            public int ReadMode;
            public int OTPUserRegister;
            public int OTPFactoryRegister;
            public string UserDeviceName;
            public Dictionary<int, string> UserChannelNames = new Dictionary<int, string>();
        }
    }
}
