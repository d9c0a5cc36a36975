// Stand-in for GameDevWare.Serialization.SerializationOptions (Json + MessagePack Serializer for Unity).
using System;

namespace GameDevWare.Serialization
{
	[Flags]
	public enum SerializationOptions
	{
		SuppressTypeInformation = 1,
	}
}
