// Stand-in for Stan's Assets common runtime (MNT_BinaryReader): not the plugin.
using System;
using System.IO;

/// <summary>Reads values one after another from a byte buffer, little-endian, as System.IO.BinaryWriter wrote them.</summary>
public class MNT_BinaryReader
{
    private readonly BinaryReader reader;

    public MNT_BinaryReader(byte[] buffer)
    {
        reader = new BinaryReader(new MemoryStream(buffer));
    }

    public T ReadValue<T>()
    {
        Type type = typeof(T);
        object value;
        if (type == typeof(float)) value = reader.ReadSingle();
        else if (type == typeof(int)) value = reader.ReadInt32();
        else if (type == typeof(long)) value = reader.ReadInt64();
        else if (type == typeof(double)) value = reader.ReadDouble();
        else if (type == typeof(bool)) value = reader.ReadBoolean();
        else if (type == typeof(string)) value = reader.ReadString();
        else throw new NotSupportedException("MNT_BinaryReader cannot read " + type.Name);
        return (T)value;
    }
}
