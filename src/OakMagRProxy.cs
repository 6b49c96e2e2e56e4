/*
 * Defines twenty message payload types for a DSS service contract, each implementing
 * IDssSerializable and ICloneable with the same four methods. Most come in triples: a Set query
 * carrying a value plus a VolatileMem flag, a Get query carrying only that flag, and a response
 * carrying just the value. The register types use single bytes, and one response carries an
 * optional string. In every type, Serialize writes the fields in a fixed order and Deserialize
 * reads them back in that same order into the current instance, then returns it. Clone builds a
 * new instance and relies on CopyTo to fill it, and no state is shared between types or instances.
 */
using Microsoft.Dss.Core;
using Microsoft.Dss.Core.Attributes;
using System;
using System.Xml.Serialization;
using W3C.Soap;
using System.Collections.Generic;
using System.ComponentModel;
namespace Robotics.Proxy
{
	/// <summary>
	/// Carries one optional string, the only nullable field in these types.
	/// BinaryWriter.Write(string) cannot take null, so its binary form needs an extra presence flag
	/// before the text.
	/// </summary>
	[Description("The user name of the channel")]
	[DataContract(Namespace="http://schemas.lanbemex.com/2009/01/oak_magr.html")]
	[XmlRoot(ElementName="GetUserChannelNameResponse", Namespace="http://schemas.lanbemex.com/2009/01/oak_magr.html")]
	public class GetUserChannelNameResponse : IDssSerializable, ICloneable
	{
		/// <summary>
		/// Starts as null, and Serialize writes that null as a single 0 byte with no string after
		/// it.
		/// </summary>
		private string _UserChannelName = null;
		public GetUserChannelNameResponse()
		{
		}

		[Description("The user name of the channel")]
		[DataMember(Order=-1)]
		public string UserChannelName
		{
			get
			{
				return _UserChannelName;
			}
			
			set
			{
				_UserChannelName = value;
			}
			
		}

		/// <summary>
		/// The target is cast to this exact type, so any other IDssSerializable throws
		/// InvalidCastException and a null target throws NullReferenceException on the field write.
		/// The string reference is assigned rather than duplicated, and that is enough because .NET
		/// strings are immutable.
		/// </summary>
		public virtual void CopyTo(IDssSerializable target)
		{
			GetUserChannelNameResponse GetUserChannelNameResponsePodObj = (GetUserChannelNameResponse)target;
			GetUserChannelNameResponsePodObj._UserChannelName = this._UserChannelName;
		}

		/// <summary>
		/// Builds a fresh instance and lets CopyTo fill it, so a field added later survives Clone
		/// only if CopyTo also copies it.
		/// </summary>
		public virtual object Clone()
		{
			GetUserChannelNameResponse GetUserChannelNameResponsePodObj = new GetUserChannelNameResponse ();
			this.CopyTo(GetUserChannelNameResponsePodObj);
			return GetUserChannelNameResponsePodObj;
		}

		/// <summary>
		/// Writes a one-byte presence flag, then a length-prefixed UTF-8 string only when the flag
		/// is 1. For "abc" the bytes are 01 03 61 62 63, and for null only 00 is written. An empty
		/// string gives 01 00, so it stays distinct from null after a round trip.
		/// </summary>
		public virtual void Serialize(System.IO.BinaryWriter writer)
		{
			if (this._UserChannelName == null) writer.Write((byte)0);
			else
			{
				writer.Write((byte)1);
				writer.Write(this._UserChannelName);
			}
		}

		/// <summary>
		/// Any nonzero flag byte counts as present, which matches the 1 that Serialize writes. When
		/// the flag is 0 the field is left as it was, so it reads back as null only on a fresh
		/// instance. An instance that already holds a name keeps it.
		/// </summary>
		public virtual object Deserialize(System.IO.BinaryReader reader)
		{
			if (reader.ReadByte() != 0)
			{
				this._UserChannelName = reader.ReadString();
			}
			return this;
		}
	}

	/// <summary>
	/// Holds a register address and the value for it, one byte each, so its binary form is always
	/// exactly two bytes with no flag or length.
	/// </summary>
	[Description("Set a register address value")]
	[DataContract(Namespace="http://schemas.lanbemex.com/2009/01/oak_magr.html")]
	[XmlRoot(ElementName="SetRegisterValueQuery", Namespace="http://schemas.lanbemex.com/2009/01/oak_magr.html")]
	public class SetRegisterValueQuery : IDssSerializable, ICloneable
	{
		private byte _Address = 0;
		private byte _Value = 0;
		public SetRegisterValueQuery()
		{
		}

		[Description("The address to write to")]
		[DataMember(Order=-1)]
		public byte Address
		{
			get
			{
				return _Address;
			}
			
			set
			{
				_Address = value;
			}
			
		}

		[Description("The value to write")]
		[DataMember(Order=-1)]
		public byte Value
		{
			get
			{
				return _Value;
			}
			
			set
			{
				_Value = value;
			}
			
		}

		/// <summary>
		/// Copies both bytes. It throws InvalidCastException if target is not a
		/// SetRegisterValueQuery, so callers must pass an instance of this type.
		/// </summary>
		public virtual void CopyTo(IDssSerializable target)
		{
			SetRegisterValueQuery SetRegisterValueQueryPodObj = (SetRegisterValueQuery)target;
			SetRegisterValueQueryPodObj._Address = this._Address;
			SetRegisterValueQueryPodObj._Value = this._Value;
		}

		public virtual object Clone()
		{
			SetRegisterValueQuery SetRegisterValueQueryPodObj = new SetRegisterValueQuery ();
			this.CopyTo(SetRegisterValueQueryPodObj);
			return SetRegisterValueQueryPodObj;
		}

		/// <summary>
		/// Address goes first and Value second, and Deserialize reads in the same order. Swapping
		/// either side would silently exchange the two bytes, because the stream carries no field
		/// tags. Address 0x10 with Value 0x7F is written as 10 7F.
		/// </summary>
		public virtual void Serialize(System.IO.BinaryWriter writer)
		{
			writer.Write(this._Address);
			writer.Write(this._Value);
		}

		/// <summary>
		/// Reads exactly two bytes. If only one byte remains, Address is already overwritten when
		/// the second ReadByte throws EndOfStreamException.
		/// </summary>
		public virtual object Deserialize(System.IO.BinaryReader reader)
		{
			this._Address = reader.ReadByte();
			this._Value = reader.ReadByte();
			return this;
		}
	}

	/// <summary>
	/// Holds just an address byte, so its binary form is the first byte of the
	/// SetRegisterValueQuery layout, without the value.
	/// </summary>
	[Description("Get the value of a register")]
	[DataContract(Namespace="http://schemas.lanbemex.com/2009/01/oak_magr.html")]
	[XmlRoot(ElementName="GetRegisterValueQuery", Namespace="http://schemas.lanbemex.com/2009/01/oak_magr.html")]
	public class GetRegisterValueQuery : IDssSerializable, ICloneable
	{
		private byte _Address = 0;
		public GetRegisterValueQuery()
		{
		}

		[Description("The address to read from")]
		[DataMember(Order=-1)]
		public byte Address
		{
			get
			{
				return _Address;
			}
			
			set
			{
				_Address = value;
			}
			
		}

		public virtual void CopyTo(IDssSerializable target)
		{
			GetRegisterValueQuery GetRegisterValueQueryPodObj = (GetRegisterValueQuery)target;
			GetRegisterValueQueryPodObj._Address = this._Address;
		}

		public virtual object Clone()
		{
			GetRegisterValueQuery GetRegisterValueQueryPodObj = new GetRegisterValueQuery ();
			this.CopyTo(GetRegisterValueQueryPodObj);
			return GetRegisterValueQueryPodObj;
		}

		/// <summary>
		/// Writes the single address byte. Deserialize consumes exactly that one byte.
		/// </summary>
		public virtual void Serialize(System.IO.BinaryWriter writer)
		{
			writer.Write(this._Address);
		}

		public virtual object Deserialize(System.IO.BinaryReader reader)
		{
			this._Address = reader.ReadByte();
			return this;
		}
	}

	/// <summary>
	/// Holds one value byte. The default 0 means a fresh instance cannot be told apart, in either
	/// form, from one that carries a real 0.
	/// </summary>
	[Description("The read register value")]
	[DataContract(Namespace="http://schemas.lanbemex.com/2009/01/oak_magr.html")]
	[XmlRoot(ElementName="GetRegisterValueResponse", Namespace="http://schemas.lanbemex.com/2009/01/oak_magr.html")]
	public class GetRegisterValueResponse : IDssSerializable, ICloneable
	{
		private byte _Value = 0;
		public GetRegisterValueResponse()
		{
		}

		[Description("The read register value")]
		[DataMember(Order=-1)]
		public byte Value
		{
			get
			{
				return _Value;
			}
			
			set
			{
				_Value = value;
			}
			
		}

		public virtual void CopyTo(IDssSerializable target)
		{
			GetRegisterValueResponse GetRegisterValueResponsePodObj = (GetRegisterValueResponse)target;
			GetRegisterValueResponsePodObj._Value = this._Value;
		}

		public virtual object Clone()
		{
			GetRegisterValueResponse GetRegisterValueResponsePodObj = new GetRegisterValueResponse ();
			this.CopyTo(GetRegisterValueResponsePodObj);
			return GetRegisterValueResponsePodObj;
		}

		/// <summary>
		/// One byte on the wire, read back by Deserialize with ReadByte. A missing byte throws
		/// EndOfStreamException.
		/// </summary>
		public virtual void Serialize(System.IO.BinaryWriter writer)
		{
			writer.Write(this._Value);
		}

		public virtual object Deserialize(System.IO.BinaryReader reader)
		{
			this._Value = reader.ReadByte();
			return this;
		}
	}

	/// <summary>
	/// Pairs an int status with a bool flag in a five-byte binary form. The setters do no range
	/// checks, so negatives and any other int pass through unchanged.
	/// </summary>
	[Description("Set the sensor status")]
	[DataContract(Namespace="http://schemas.lanbemex.com/2009/01/oak_magr.html")]
	[XmlRoot(ElementName="SetSensorStatusQuery", Namespace="http://schemas.lanbemex.com/2009/01/oak_magr.html")]
	public class SetSensorStatusQuery : IDssSerializable, ICloneable
	{
		private int _SensorStatus = 0;
		private bool _VolatileMem = false;
		public SetSensorStatusQuery()
		{
		}

		[Description("The new status")]
		[DataMember(Order=-1)]
		public int SensorStatus
		{
			get
			{
				return _SensorStatus;
			}
			
			set
			{
				_SensorStatus = value;
			}
			
		}

		[Description("Should the setting be stored in volatile memory")]
		[DataMember(Order=-1)]
		public bool VolatileMem
		{
			get
			{
				return _VolatileMem;
			}
			
			set
			{
				_VolatileMem = value;
			}
			
		}

		/// <summary>
		/// Copies both fields by value, because int and bool are value types and the copy shares
		/// nothing with the source.
		/// </summary>
		public virtual void CopyTo(IDssSerializable target)
		{
			SetSensorStatusQuery SetSensorStatusQueryPodObj = (SetSensorStatusQuery)target;
			SetSensorStatusQueryPodObj._SensorStatus = this._SensorStatus;
			SetSensorStatusQueryPodObj._VolatileMem = this._VolatileMem;
		}

		public virtual object Clone()
		{
			SetSensorStatusQuery SetSensorStatusQueryPodObj = new SetSensorStatusQuery ();
			this.CopyTo(SetSensorStatusQueryPodObj);
			return SetSensorStatusQueryPodObj;
		}

		/// <summary>
		/// Writes the int as four little-endian bytes, then the bool as one byte. SensorStatus 3
		/// with VolatileMem true gives 03 00 00 00 01. SensorStatus -1 with false gives FF FF FF FF
		/// 00.
		/// </summary>
		public virtual void Serialize(System.IO.BinaryWriter writer)
		{
			writer.Write(this._SensorStatus);
			writer.Write(this._VolatileMem);
		}

		/// <summary>
		/// Must mirror the write order of Serialize. ReadBoolean treats any nonzero byte as true,
		/// so a fifth byte of 02 still reads back as true.
		/// </summary>
		public virtual object Deserialize(System.IO.BinaryReader reader)
		{
			this._SensorStatus = reader.ReadInt32();
			this._VolatileMem = reader.ReadBoolean();
			return this;
		}
	}

	/// <summary>
	/// Carries only the VolatileMem flag, so its binary form is one byte, the same layout as the
	/// other flag-only Get queries here.
	/// </summary>
	[Description("Get the sensor status")]
	[DataContract(Namespace="http://schemas.lanbemex.com/2009/01/oak_magr.html")]
	[XmlRoot(ElementName="GetSensorStatusQuery", Namespace="http://schemas.lanbemex.com/2009/01/oak_magr.html")]
	public class GetSensorStatusQuery : IDssSerializable, ICloneable
	{
		private bool _VolatileMem = false;
		public GetSensorStatusQuery()
		{
		}

		[Description("Should the setting be stored in volatile memory")]
		[DataMember(Order=-1)]
		public bool VolatileMem
		{
			get
			{
				return _VolatileMem;
			}
			
			set
			{
				_VolatileMem = value;
			}
			
		}

		public virtual void CopyTo(IDssSerializable target)
		{
			GetSensorStatusQuery GetSensorStatusQueryPodObj = (GetSensorStatusQuery)target;
			GetSensorStatusQueryPodObj._VolatileMem = this._VolatileMem;
		}

		public virtual object Clone()
		{
			GetSensorStatusQuery GetSensorStatusQueryPodObj = new GetSensorStatusQuery ();
			this.CopyTo(GetSensorStatusQueryPodObj);
			return GetSensorStatusQueryPodObj;
		}

		/// <summary>
		/// The single byte is 01 for true and 00 for false.
		/// </summary>
		public virtual void Serialize(System.IO.BinaryWriter writer)
		{
			writer.Write(this._VolatileMem);
		}

		public virtual object Deserialize(System.IO.BinaryReader reader)
		{
			this._VolatileMem = reader.ReadBoolean();
			return this;
		}
	}

	/// <summary>
	/// Holds just the int status. Its four-byte binary form matches the first four bytes written by
	/// SetSensorStatusQuery.
	/// </summary>
	[Description("The read sensor status")]
	[DataContract(Namespace="http://schemas.lanbemex.com/2009/01/oak_magr.html")]
	[XmlRoot(ElementName="GetSensorStatusResponse", Namespace="http://schemas.lanbemex.com/2009/01/oak_magr.html")]
	public class GetSensorStatusResponse : IDssSerializable, ICloneable
	{
		private int _SensorStatus = 0;
		public GetSensorStatusResponse()
		{
		}

		[Description("The read sensor status")]
		[DataMember(Order=-1)]
		public int SensorStatus
		{
			get
			{
				return _SensorStatus;
			}
			
			set
			{
				_SensorStatus = value;
			}
			
		}

		public virtual void CopyTo(IDssSerializable target)
		{
			GetSensorStatusResponse GetSensorStatusResponsePodObj = (GetSensorStatusResponse)target;
			GetSensorStatusResponsePodObj._SensorStatus = this._SensorStatus;
		}

		public virtual object Clone()
		{
			GetSensorStatusResponse GetSensorStatusResponsePodObj = new GetSensorStatusResponse ();
			this.CopyTo(GetSensorStatusResponsePodObj);
			return GetSensorStatusResponsePodObj;
		}

		/// <summary>
		/// Four little-endian bytes. A status of 256 is written as 00 01 00 00.
		/// </summary>
		public virtual void Serialize(System.IO.BinaryWriter writer)
		{
			writer.Write(this._SensorStatus);
		}

		/// <summary>
		/// ReadInt32 needs four bytes and throws EndOfStreamException on a shorter stream, leaving
		/// SensorStatus unchanged.
		/// </summary>
		public virtual object Deserialize(System.IO.BinaryReader reader)
		{
			this._SensorStatus = reader.ReadInt32();
			return this;
		}
	}

	/// <summary>
	/// Uses the same int-then-bool layout as SetSensorStatusQuery. Since the stream carries no type
	/// tag, bytes written by either one deserialize without error into the other, so the receiving
	/// code must already know which type to expect.
	/// </summary>
	[Description("Set the sensitivity parameter value")]
	[DataContract(Namespace="http://schemas.lanbemex.com/2009/01/oak_magr.html")]
	[XmlRoot(ElementName="SetSensitivityQuery", Namespace="http://schemas.lanbemex.com/2009/01/oak_magr.html")]
	public class SetSensitivityQuery : IDssSerializable, ICloneable
	{
		private int _Sensitivity = 0;
		private bool _VolatileMem = false;
		public SetSensitivityQuery()
		{
		}

		[Description("The new value")]
		[DataMember(Order=-1)]
		public int Sensitivity
		{
			get
			{
				return _Sensitivity;
			}
			
			set
			{
				_Sensitivity = value;
			}
			
		}

		[Description("Should the setting be stored in volatile memory")]
		[DataMember(Order=-1)]
		public bool VolatileMem
		{
			get
			{
				return _VolatileMem;
			}
			
			set
			{
				_VolatileMem = value;
			}
			
		}

		public virtual void CopyTo(IDssSerializable target)
		{
			SetSensitivityQuery SetSensitivityQueryPodObj = (SetSensitivityQuery)target;
			SetSensitivityQueryPodObj._Sensitivity = this._Sensitivity;
			SetSensitivityQueryPodObj._VolatileMem = this._VolatileMem;
		}

		public virtual object Clone()
		{
			SetSensitivityQuery SetSensitivityQueryPodObj = new SetSensitivityQuery ();
			this.CopyTo(SetSensitivityQueryPodObj);
			return SetSensitivityQueryPodObj;
		}

		/// <summary>
		/// Sensitivity 100 with VolatileMem false is written as 64 00 00 00 00. Adding a field here
		/// means changing Serialize, Deserialize and CopyTo together.
		/// </summary>
		public virtual void Serialize(System.IO.BinaryWriter writer)
		{
			writer.Write(this._Sensitivity);
			writer.Write(this._VolatileMem);
		}

		/// <summary>
		/// Reads the int before the bool to match Serialize. Reversing the two would take the flag
		/// from the low byte of the int and misalign every later read.
		/// </summary>
		public virtual object Deserialize(System.IO.BinaryReader reader)
		{
			this._Sensitivity = reader.ReadInt32();
			this._VolatileMem = reader.ReadBoolean();
			return this;
		}
	}

	/// <summary>
	/// Another flag-only query whose one-byte form matches the other Get queries, so only the
	/// receiving code can tell them apart.
	/// </summary>
	[Description("Get the sensor sensitivity")]
	[DataContract(Namespace="http://schemas.lanbemex.com/2009/01/oak_magr.html")]
	[XmlRoot(ElementName="GetSensitivityQuery", Namespace="http://schemas.lanbemex.com/2009/01/oak_magr.html")]
	public class GetSensitivityQuery : IDssSerializable, ICloneable
	{
		private bool _VolatileMem = false;
		public GetSensitivityQuery()
		{
		}

		[Description("Should the setting be stored in volatile memory")]
		[DataMember(Order=-1)]
		public bool VolatileMem
		{
			get
			{
				return _VolatileMem;
			}
			
			set
			{
				_VolatileMem = value;
			}
			
		}

		public virtual void CopyTo(IDssSerializable target)
		{
			GetSensitivityQuery GetSensitivityQueryPodObj = (GetSensitivityQuery)target;
			GetSensitivityQueryPodObj._VolatileMem = this._VolatileMem;
		}

		public virtual object Clone()
		{
			GetSensitivityQuery GetSensitivityQueryPodObj = new GetSensitivityQuery ();
			this.CopyTo(GetSensitivityQueryPodObj);
			return GetSensitivityQueryPodObj;
		}

		public virtual void Serialize(System.IO.BinaryWriter writer)
		{
			writer.Write(this._VolatileMem);
		}

		public virtual object Deserialize(System.IO.BinaryReader reader)
		{
			this._VolatileMem = reader.ReadBoolean();
			return this;
		}
	}

	/// <summary>
	/// Holds the int sensitivity alone, written as four little-endian bytes.
	/// </summary>
	[Description("The read sensitivity")]
	[DataContract(Namespace="http://schemas.lanbemex.com/2009/01/oak_magr.html")]
	[XmlRoot(ElementName="GetSensitivityResponse", Namespace="http://schemas.lanbemex.com/2009/01/oak_magr.html")]
	public class GetSensitivityResponse : IDssSerializable, ICloneable
	{
		private int _Sensitivity = 0;
		public GetSensitivityResponse()
		{
		}

		[Description("The read sensitivity")]
		[DataMember(Order=-1)]
		public int Sensitivity
		{
			get
			{
				return _Sensitivity;
			}
			
			set
			{
				_Sensitivity = value;
			}
			
		}

		/// <summary>
		/// A plain value copy. The cast rejects any target that is not a GetSensitivityResponse.
		/// </summary>
		public virtual void CopyTo(IDssSerializable target)
		{
			GetSensitivityResponse GetSensitivityResponsePodObj = (GetSensitivityResponse)target;
			GetSensitivityResponsePodObj._Sensitivity = this._Sensitivity;
		}

		public virtual object Clone()
		{
			GetSensitivityResponse GetSensitivityResponsePodObj = new GetSensitivityResponse ();
			this.CopyTo(GetSensitivityResponsePodObj);
			return GetSensitivityResponsePodObj;
		}

		public virtual void Serialize(System.IO.BinaryWriter writer)
		{
			writer.Write(this._Sensitivity);
		}

		public virtual object Deserialize(System.IO.BinaryReader reader)
		{
			this._Sensitivity = reader.ReadInt32();
			return this;
		}
	}

	/// <summary>
	/// Has no fields, so the type itself is the whole message. Its binary form is empty and Clone
	/// simply yields a new instance.
	/// </summary>
	[Description("Reset the device to factory defaults")]
	[DataContract(Namespace="http://schemas.lanbemex.com/2009/01/oak_magr.html")]
	[XmlRoot(ElementName="ResetToFactoryDefaultsQuery", Namespace="http://schemas.lanbemex.com/2009/01/oak_magr.html")]
	public class ResetToFactoryDefaultsQuery : IDssSerializable, ICloneable
	{
		public ResetToFactoryDefaultsQuery()
		{
		}

		/// <summary>
		/// The cast result is never used, but the cast still throws InvalidCastException when
		/// target is another type, as in the other CopyTo methods.
		/// </summary>
		public virtual void CopyTo(IDssSerializable target)
		{
			ResetToFactoryDefaultsQuery ResetToFactoryDefaultsQueryPodObj = (ResetToFactoryDefaultsQuery)target;
		}

		public virtual object Clone()
		{
			ResetToFactoryDefaultsQuery ResetToFactoryDefaultsQueryPodObj = new ResetToFactoryDefaultsQuery ();
			this.CopyTo(ResetToFactoryDefaultsQueryPodObj);
			return ResetToFactoryDefaultsQueryPodObj;
		}

		/// <summary>
		/// Writes zero bytes, so nothing in a binary stream marks that this message is present.
		/// </summary>
		public virtual void Serialize(System.IO.BinaryWriter writer)
		{
		}

		/// <summary>
		/// Reads nothing and returns this, leaving the reader's position where it was.
		/// </summary>
		public virtual object Deserialize(System.IO.BinaryReader reader)
		{
			return this;
		}
	}

	/// <summary>
	/// Carries an int read mode with the VolatileMem flag, laid out as four little-endian bytes and
	/// then one flag byte, five bytes in all.
	/// </summary>
	[Description("Set the sensor read mode")]
	[DataContract(Namespace="http://schemas.lanbemex.com/2009/01/oak_magr.html")]
	[XmlRoot(ElementName="SetReadModeQuery", Namespace="http://schemas.lanbemex.com/2009/01/oak_magr.html")]
	public class SetReadModeQuery : IDssSerializable, ICloneable
	{
		private int _ReadMode = 0;
		private bool _VolatileMem = false;
		public SetReadModeQuery()
		{
		}

		[Description("The new value")]
		[DataMember(Order=-1)]
		public int ReadMode
		{
			get
			{
				return _ReadMode;
			}
			
			set
			{
				_ReadMode = value;
			}
			
		}

		[Description("Should the setting be stored in volatile memory")]
		[DataMember(Order=-1)]
		public bool VolatileMem
		{
			get
			{
				return _VolatileMem;
			}
			
			set
			{
				_VolatileMem = value;
			}
			
		}

		public virtual void CopyTo(IDssSerializable target)
		{
			SetReadModeQuery SetReadModeQueryPodObj = (SetReadModeQuery)target;
			SetReadModeQueryPodObj._ReadMode = this._ReadMode;
			SetReadModeQueryPodObj._VolatileMem = this._VolatileMem;
		}

		public virtual object Clone()
		{
			SetReadModeQuery SetReadModeQueryPodObj = new SetReadModeQuery ();
			this.CopyTo(SetReadModeQueryPodObj);
			return SetReadModeQueryPodObj;
		}

		/// <summary>
		/// ReadMode 2 with VolatileMem false is written as 02 00 00 00 00.
		/// </summary>
		public virtual void Serialize(System.IO.BinaryWriter writer)
		{
			writer.Write(this._ReadMode);
			writer.Write(this._VolatileMem);
		}

		/// <summary>
		/// Restores both fields in the order written. A stream with only four bytes sets ReadMode
		/// and then throws EndOfStreamException on the flag.
		/// </summary>
		public virtual object Deserialize(System.IO.BinaryReader reader)
		{
			this._ReadMode = reader.ReadInt32();
			this._VolatileMem = reader.ReadBoolean();
			return this;
		}
	}

	/// <summary>
	/// Holds only the flag, one byte written by Write(bool) and read back by ReadBoolean.
	/// </summary>
	[Description("Get the sensor read mode")]
	[DataContract(Namespace="http://schemas.lanbemex.com/2009/01/oak_magr.html")]
	[XmlRoot(ElementName="GetReadModeQuery", Namespace="http://schemas.lanbemex.com/2009/01/oak_magr.html")]
	public class GetReadModeQuery : IDssSerializable, ICloneable
	{
		private bool _VolatileMem = false;
		public GetReadModeQuery()
		{
		}

		[Description("Should the setting be stored in volatile memory")]
		[DataMember(Order=-1)]
		public bool VolatileMem
		{
			get
			{
				return _VolatileMem;
			}
			
			set
			{
				_VolatileMem = value;
			}
			
		}

		public virtual void CopyTo(IDssSerializable target)
		{
			GetReadModeQuery GetReadModeQueryPodObj = (GetReadModeQuery)target;
			GetReadModeQueryPodObj._VolatileMem = this._VolatileMem;
		}

		public virtual object Clone()
		{
			GetReadModeQuery GetReadModeQueryPodObj = new GetReadModeQuery ();
			this.CopyTo(GetReadModeQueryPodObj);
			return GetReadModeQueryPodObj;
		}

		public virtual void Serialize(System.IO.BinaryWriter writer)
		{
			writer.Write(this._VolatileMem);
		}

		public virtual object Deserialize(System.IO.BinaryReader reader)
		{
			this._VolatileMem = reader.ReadBoolean();
			return this;
		}
	}

	/// <summary>
	/// Holds the int read mode alone. The setter accepts any int, so the allowed modes are not
	/// enforced here.
	/// </summary>
	[Description("The read mode")]
	[DataContract(Namespace="http://schemas.lanbemex.com/2009/01/oak_magr.html")]
	[XmlRoot(ElementName="GetReadModeResponse", Namespace="http://schemas.lanbemex.com/2009/01/oak_magr.html")]
	public class GetReadModeResponse : IDssSerializable, ICloneable
	{
		private int _ReadMode = 0;
		public GetReadModeResponse()
		{
		}

		[Description("The read mode")]
		[DataMember(Order=-1)]
		public int ReadMode
		{
			get
			{
				return _ReadMode;
			}
			
			set
			{
				_ReadMode = value;
			}
			
		}

		public virtual void CopyTo(IDssSerializable target)
		{
			GetReadModeResponse GetReadModeResponsePodObj = (GetReadModeResponse)target;
			GetReadModeResponsePodObj._ReadMode = this._ReadMode;
		}

		public virtual object Clone()
		{
			GetReadModeResponse GetReadModeResponsePodObj = new GetReadModeResponse ();
			this.CopyTo(GetReadModeResponsePodObj);
			return GetReadModeResponsePodObj;
		}

		public virtual void Serialize(System.IO.BinaryWriter writer)
		{
			writer.Write(this._ReadMode);
		}

		/// <summary>
		/// ReadInt32 needs four bytes and throws EndOfStreamException on a shorter stream.
		/// </summary>
		public virtual object Deserialize(System.IO.BinaryReader reader)
		{
			this._ReadMode = reader.ReadInt32();
			return this;
		}
	}

	/// <summary>
	/// Holds a register value as a full int together with the VolatileMem flag, in the shared
	/// five-byte layout. No bits are masked or checked before writing.
	/// </summary>
	[Description("Set the sensor OTP user register")]
	[DataContract(Namespace="http://schemas.lanbemex.com/2009/01/oak_magr.html")]
	[XmlRoot(ElementName="SetOTPUserRegisterQuery", Namespace="http://schemas.lanbemex.com/2009/01/oak_magr.html")]
	public class SetOTPUserRegisterQuery : IDssSerializable, ICloneable
	{
		private int _OTPUserRegister = 0;
		private bool _VolatileMem = false;
		public SetOTPUserRegisterQuery()
		{
		}

		[Description("The new value")]
		[DataMember(Order=-1)]
		public int OTPUserRegister
		{
			get
			{
				return _OTPUserRegister;
			}
			
			set
			{
				_OTPUserRegister = value;
			}
			
		}

		[Description("Should the setting be stored in volatile memory")]
		[DataMember(Order=-1)]
		public bool VolatileMem
		{
			get
			{
				return _VolatileMem;
			}
			
			set
			{
				_VolatileMem = value;
			}
			
		}

		public virtual void CopyTo(IDssSerializable target)
		{
			SetOTPUserRegisterQuery SetOTPUserRegisterQueryPodObj = (SetOTPUserRegisterQuery)target;
			SetOTPUserRegisterQueryPodObj._OTPUserRegister = this._OTPUserRegister;
			SetOTPUserRegisterQueryPodObj._VolatileMem = this._VolatileMem;
		}

		public virtual object Clone()
		{
			SetOTPUserRegisterQuery SetOTPUserRegisterQueryPodObj = new SetOTPUserRegisterQuery ();
			this.CopyTo(SetOTPUserRegisterQueryPodObj);
			return SetOTPUserRegisterQueryPodObj;
		}

		/// <summary>
		/// A value of 0x01020304 is written low byte first as 04 03 02 01, followed by the flag
		/// byte.
		/// </summary>
		public virtual void Serialize(System.IO.BinaryWriter writer)
		{
			writer.Write(this._OTPUserRegister);
			writer.Write(this._VolatileMem);
		}

		/// <summary>
		/// Mirrors Serialize. The int must come first, or the flag byte would be taken as part of
		/// the register value.
		/// </summary>
		public virtual object Deserialize(System.IO.BinaryReader reader)
		{
			this._OTPUserRegister = reader.ReadInt32();
			this._VolatileMem = reader.ReadBoolean();
			return this;
		}
	}

	/// <summary>
	/// Flag-only query, one byte on the wire, the same as the sensitivity and read mode Get
	/// queries.
	/// </summary>
	[Description("Get the sensor OTP user register value")]
	[DataContract(Namespace="http://schemas.lanbemex.com/2009/01/oak_magr.html")]
	[XmlRoot(ElementName="GetOTPUserRegisterQuery", Namespace="http://schemas.lanbemex.com/2009/01/oak_magr.html")]
	public class GetOTPUserRegisterQuery : IDssSerializable, ICloneable
	{
		private bool _VolatileMem = false;
		public GetOTPUserRegisterQuery()
		{
		}

		[Description("Should the setting be stored in volatile memory")]
		[DataMember(Order=-1)]
		public bool VolatileMem
		{
			get
			{
				return _VolatileMem;
			}
			
			set
			{
				_VolatileMem = value;
			}
			
		}

		public virtual void CopyTo(IDssSerializable target)
		{
			GetOTPUserRegisterQuery GetOTPUserRegisterQueryPodObj = (GetOTPUserRegisterQuery)target;
			GetOTPUserRegisterQueryPodObj._VolatileMem = this._VolatileMem;
		}

		public virtual object Clone()
		{
			GetOTPUserRegisterQuery GetOTPUserRegisterQueryPodObj = new GetOTPUserRegisterQuery ();
			this.CopyTo(GetOTPUserRegisterQueryPodObj);
			return GetOTPUserRegisterQueryPodObj;
		}

		public virtual void Serialize(System.IO.BinaryWriter writer)
		{
			writer.Write(this._VolatileMem);
		}

		public virtual object Deserialize(System.IO.BinaryReader reader)
		{
			this._VolatileMem = reader.ReadBoolean();
			return this;
		}
	}

	/// <summary>
	/// Holds the int register value, four little-endian bytes with no flag.
	/// </summary>
	[Description("The OTP User Register")]
	[DataContract(Namespace="http://schemas.lanbemex.com/2009/01/oak_magr.html")]
	[XmlRoot(ElementName="GetOTPUserRegisterResponse", Namespace="http://schemas.lanbemex.com/2009/01/oak_magr.html")]
	public class GetOTPUserRegisterResponse : IDssSerializable, ICloneable
	{
		private int _OTPUserRegister = 0;
		public GetOTPUserRegisterResponse()
		{
		}

		[Description("The read OTP Register value")]
		[DataMember(Order=-1)]
		public int OTPUserRegister
		{
			get
			{
				return _OTPUserRegister;
			}
			
			set
			{
				_OTPUserRegister = value;
			}
			
		}

		/// <summary>
		/// Copies the single int. Clone depends on this to carry the value into its new instance.
		/// </summary>
		public virtual void CopyTo(IDssSerializable target)
		{
			GetOTPUserRegisterResponse GetOTPUserRegisterResponsePodObj = (GetOTPUserRegisterResponse)target;
			GetOTPUserRegisterResponsePodObj._OTPUserRegister = this._OTPUserRegister;
		}

		public virtual object Clone()
		{
			GetOTPUserRegisterResponse GetOTPUserRegisterResponsePodObj = new GetOTPUserRegisterResponse ();
			this.CopyTo(GetOTPUserRegisterResponsePodObj);
			return GetOTPUserRegisterResponsePodObj;
		}

		public virtual void Serialize(System.IO.BinaryWriter writer)
		{
			writer.Write(this._OTPUserRegister);
		}

		public virtual object Deserialize(System.IO.BinaryReader reader)
		{
			this._OTPUserRegister = reader.ReadInt32();
			return this;
		}
	}

	/// <summary>
	/// The same int-plus-flag layout as SetOTPUserRegisterQuery, so a stream alone cannot show
	/// which of the two was written.
	/// </summary>
	[Description("Set the sensor OTP factory register")]
	[DataContract(Namespace="http://schemas.lanbemex.com/2009/01/oak_magr.html")]
	[XmlRoot(ElementName="SetOTPFactoryRegisterQuery", Namespace="http://schemas.lanbemex.com/2009/01/oak_magr.html")]
	public class SetOTPFactoryRegisterQuery : IDssSerializable, ICloneable
	{
		private int _OTPFactoryRegister = 0;
		private bool _VolatileMem = false;
		public SetOTPFactoryRegisterQuery()
		{
		}

		[Description("The new value")]
		[DataMember(Order=-1)]
		public int OTPFactoryRegister
		{
			get
			{
				return _OTPFactoryRegister;
			}
			
			set
			{
				_OTPFactoryRegister = value;
			}
			
		}

		[Description("Should the setting be stored in volatile memory")]
		[DataMember(Order=-1)]
		public bool VolatileMem
		{
			get
			{
				return _VolatileMem;
			}
			
			set
			{
				_VolatileMem = value;
			}
			
		}

		/// <summary>
		/// Copies both fields. A field added to this type must also be added here and to both
		/// serialization methods, or copies and round trips would lose it.
		/// </summary>
		public virtual void CopyTo(IDssSerializable target)
		{
			SetOTPFactoryRegisterQuery SetOTPFactoryRegisterQueryPodObj = (SetOTPFactoryRegisterQuery)target;
			SetOTPFactoryRegisterQueryPodObj._OTPFactoryRegister = this._OTPFactoryRegister;
			SetOTPFactoryRegisterQueryPodObj._VolatileMem = this._VolatileMem;
		}

		public virtual object Clone()
		{
			SetOTPFactoryRegisterQuery SetOTPFactoryRegisterQueryPodObj = new SetOTPFactoryRegisterQuery ();
			this.CopyTo(SetOTPFactoryRegisterQueryPodObj);
			return SetOTPFactoryRegisterQueryPodObj;
		}

		/// <summary>
		/// OTPFactoryRegister 255 with VolatileMem true is written as FF 00 00 00 01.
		/// </summary>
		public virtual void Serialize(System.IO.BinaryWriter writer)
		{
			writer.Write(this._OTPFactoryRegister);
			writer.Write(this._VolatileMem);
		}

		public virtual object Deserialize(System.IO.BinaryReader reader)
		{
			this._OTPFactoryRegister = reader.ReadInt32();
			this._VolatileMem = reader.ReadBoolean();
			return this;
		}
	}

	/// <summary>
	/// Carries only the flag, in the one-byte layout shared by every Get query in this contract.
	/// </summary>
	[Description("Get the sensor OTP factory register value")]
	[DataContract(Namespace="http://schemas.lanbemex.com/2009/01/oak_magr.html")]
	[XmlRoot(ElementName="GetOTPFactoryRegisterQuery", Namespace="http://schemas.lanbemex.com/2009/01/oak_magr.html")]
	public class GetOTPFactoryRegisterQuery : IDssSerializable, ICloneable
	{
		private bool _VolatileMem = false;
		public GetOTPFactoryRegisterQuery()
		{
		}

		[Description("Should the setting be stored in volatile memory")]
		[DataMember(Order=-1)]
		public bool VolatileMem
		{
			get
			{
				return _VolatileMem;
			}
			
			set
			{
				_VolatileMem = value;
			}
			
		}

		public virtual void CopyTo(IDssSerializable target)
		{
			GetOTPFactoryRegisterQuery GetOTPFactoryRegisterQueryPodObj = (GetOTPFactoryRegisterQuery)target;
			GetOTPFactoryRegisterQueryPodObj._VolatileMem = this._VolatileMem;
		}

		public virtual object Clone()
		{
			GetOTPFactoryRegisterQuery GetOTPFactoryRegisterQueryPodObj = new GetOTPFactoryRegisterQuery ();
			this.CopyTo(GetOTPFactoryRegisterQueryPodObj);
			return GetOTPFactoryRegisterQueryPodObj;
		}

		public virtual void Serialize(System.IO.BinaryWriter writer)
		{
			writer.Write(this._VolatileMem);
		}

		public virtual object Deserialize(System.IO.BinaryReader reader)
		{
			this._VolatileMem = reader.ReadBoolean();
			return this;
		}
	}

	/// <summary>
	/// Holds the int factory register value alone, serialized as four little-endian bytes.
	/// </summary>
	[Description("The OTP Factory Register")]
	[DataContract(Namespace="http://schemas.lanbemex.com/2009/01/oak_magr.html")]
	[XmlRoot(ElementName="GetOTPFactoryRegisterResponse", Namespace="http://schemas.lanbemex.com/2009/01/oak_magr.html")]
	public class GetOTPFactoryRegisterResponse : IDssSerializable, ICloneable
	{
		private int _OTPFactoryRegister = 0;
		public GetOTPFactoryRegisterResponse()
		{
		}

		[Description("The read OTP Register value")]
		[DataMember(Order=-1)]
		public int OTPFactoryRegister
		{
			get
			{
				return _OTPFactoryRegister;
			}
			
			set
			{
				_OTPFactoryRegister = value;
			}
			
		}

		public virtual void CopyTo(IDssSerializable target)
		{
			GetOTPFactoryRegisterResponse GetOTPFactoryRegisterResponsePodObj = (GetOTPFactoryRegisterResponse)target;
			GetOTPFactoryRegisterResponsePodObj._OTPFactoryRegister = this._OTPFactoryRegister;
		}

		public virtual object Clone()
		{
			GetOTPFactoryRegisterResponse GetOTPFactoryRegisterResponsePodObj = new GetOTPFactoryRegisterResponse ();
			this.CopyTo(GetOTPFactoryRegisterResponsePodObj);
			return GetOTPFactoryRegisterResponsePodObj;
		}

		/// <summary>
		/// The only payload is the int, so the whole message is exactly four bytes.
		/// </summary>
		public virtual void Serialize(System.IO.BinaryWriter writer)
		{
			writer.Write(this._OTPFactoryRegister);
		}

		/// <summary>
		/// Reads the four bytes back into OTPFactoryRegister and returns this, so the call reuses
		/// the instance it was invoked on rather than creating a new one.
		/// </summary>
		public virtual object Deserialize(System.IO.BinaryReader reader)
		{
			this._OTPFactoryRegister = reader.ReadInt32();
			return this;
		}
	}
}
