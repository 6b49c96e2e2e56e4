/*
 * Checks the proxy's message bodies on their own: every concrete IDssSerializable type in the
 * proxy assembly must survive a binary round trip and a clone, and must serialize to XML in the
 * contract namespace. Two further tests pin down how null strings, partly filled bodies and short
 * streams are handled when reading.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using System.Xml.Serialization;
using Microsoft.Dss.Core;
using Robotics.Proxy;
using Xunit;

namespace Oak_MagR.Proxy.Tests
{
    public class WireFormTests
    {
        /// <summary>
        /// Found by reflection over the proxy assembly, so new body types are picked up without
        /// being listed here.
        /// </summary>
        private static readonly Type[] BodyTypes = typeof(Contract).Assembly.GetTypes()
            .Where(type => typeof(IDssSerializable).IsAssignableFrom(type) && !type.IsAbstract)
            .ToArray();

        /// <summary>
        /// Writes the body into a memory stream, rewinds it, and lets the given target read it
        /// back. The result is whatever Deserialize returns, and the second test relies on that
        /// result carrying the target's earlier values.
        /// </summary>
        private static IDssSerializable RoundTrip(IDssSerializable body, IDssSerializable target)
        {
            MemoryStream stream = new MemoryStream();
            body.Serialize(new BinaryWriter(stream));
            stream.Position = 0;
            return (IDssSerializable)target.Deserialize(new BinaryReader(stream));
        }

        private static object[] Values(object body)
        {
            return body.GetType().GetProperties().Select(property => property.GetValue(body)).ToArray();
        }

        [Fact]
        public void EveryBodyKeepsEveryFieldThroughItsBinaryFormAndClone()
        {
            // The exact count makes adding or removing a body type fail here until the number is
            // updated.
            Assert.Equal(38, BodyTypes.Length);
            foreach (Type type in BodyTypes)
            {
                IDssSerializable body = (IDssSerializable)Activator.CreateInstance(type);
                int next = 1;
                foreach (PropertyInfo property in type.GetProperties())
                {
                    Type valueType = property.PropertyType;
                    // Each property gets a value tied to its position: strings get "value n",
                    // booleans get true, and anything else gets n converted to its type, so the
                    // third property, if it is an int, gets 3.
                    property.SetValue(body, valueType == typeof(string) ? "value " + next
                        : valueType == typeof(bool) ? (object)true
                        : Convert.ChangeType(next, valueType));
                    next++;
                }
                IDssSerializable copy = RoundTrip(body, (IDssSerializable)Activator.CreateInstance(type));
                Assert.Equal(Values(body), Values(copy));
                // The cast assumes every body implements ICloneable; one that didn't would throw
                // InvalidCastException here.
                Assert.Equal(Values(body), Values(((ICloneable)body).Clone()));
            }
        }

        [Fact]
        public void PresenceFlagKeepsNullAndEmptyApartAndFlagZeroLeavesTheField()
        {
            // An empty string must come back empty and a null one must come back null, so the
            // binary form has to record whether a string is present rather than writing both as
            // empty.
            GetUserChannelNameResponse empty = new GetUserChannelNameResponse { UserChannelName = "" };
            Assert.Equal("", ((GetUserChannelNameResponse)RoundTrip(empty, new GetUserChannelNameResponse())).UserChannelName);
            GetUserChannelNameResponse absent = new GetUserChannelNameResponse();
            Assert.Null(((GetUserChannelNameResponse)RoundTrip(absent, new GetUserChannelNameResponse())).UserChannelName);

            // Reading into a target that already has a name keeps that name when the stream
            // carried none, while Status, which was written, is replaced by 3.
            Oak_MagRState state = new Oak_MagRState { UserDeviceName = "kept" };
            Oak_MagRState read = (Oak_MagRState)RoundTrip(new Oak_MagRState { Status = 3 }, state);
            Assert.Equal("kept", read.UserDeviceName);
            Assert.Equal(3, read.Status);
        }

        [Fact]
        public void TruncatedStreamThrows()
        {
            MemoryStream stream = new MemoryStream();
            new SetSensorStatusQuery { SensorStatus = 7, VolatileMem = true }.Serialize(new BinaryWriter(stream));
            // Only the first 3 bytes of the written body are kept, so reading runs past the end
            // and BinaryReader throws.
            BinaryReader reader = new BinaryReader(new MemoryStream(stream.ToArray(), 0, 3));
            Assert.Throws<EndOfStreamException>(() => new SetSensorStatusQuery().Deserialize(reader));
        }

        [Fact]
        public void XmlFormIsInTheContractNamespace()
        {
            foreach (Type type in BodyTypes)
            {
                StringWriter text = new StringWriter();
                // A default instance is enough because only the root element's name and namespace
                // are checked, and XmlSerializer takes both from the type and its attributes.
                new XmlSerializer(type).Serialize(text, Activator.CreateInstance(type));
                XmlDocument document = new XmlDocument();
                document.LoadXml(text.ToString());
                Assert.Equal(type.Name, document.DocumentElement.LocalName);
                Assert.Equal(Contract.Identifier, document.DocumentElement.NamespaceURI);
            }
        }
    }
}
