// Stand-in for Anti-Cheat Toolkit (CodeStage.AntiCheat.ObscuredTypes): obscured values hold their plain value and convert both ways implicitly.
using System;

namespace CodeStage.AntiCheat.ObscuredTypes
{
	[Serializable]
	public struct ObscuredInt : IEquatable<ObscuredInt>
	{
		/// <summary>
		/// Holds the plain int, where Anti-Cheat Toolkit keeps it encrypted with a random key, so
		/// FromIntNewKey also makes no new key here.
		/// </summary>
		readonly int value;
		ObscuredInt(int value) { this.value = value; }
		public static implicit operator ObscuredInt(int value) => new ObscuredInt(value);
		public static implicit operator int(ObscuredInt o) => o.value;
		public static ObscuredInt operator ++(ObscuredInt o) => new ObscuredInt(o.value + 1);
		public static ObscuredInt operator --(ObscuredInt o) => new ObscuredInt(o.value - 1);
		public static ObscuredInt operator +(ObscuredInt o, uint add) => new ObscuredInt(o.value + (int)add);
		public static ObscuredInt FromInt(int value) => new ObscuredInt(value);
		public static ObscuredInt FromIntNewKey(int value) => new ObscuredInt(value);
		public static ObscuredInt ObscuredValue(ObscuredInt o) => o;
		public static ObscuredInt __BB_OBFUSCATOR_24(int value) => FromInt(value);
		public static ObscuredInt __BB_OBFUSCATOR_71(int value) => FromInt(value);
		public bool Equals(ObscuredInt other) => value == other.value;
		public override bool Equals(object obj) => obj is ObscuredInt o && Equals(o);
		public override int GetHashCode() => value.GetHashCode();
		public override string ToString() => value.ToString();
	}

	[Serializable]
	public struct ObscuredBool : IEquatable<ObscuredBool>
	{
		/// <summary>
		/// Holds the plain bool, unlike the toolkit's encrypted one.
		/// </summary>
		readonly bool value;
		ObscuredBool(bool value) { this.value = value; }
		public static implicit operator ObscuredBool(bool value) => new ObscuredBool(value);
		public static implicit operator bool(ObscuredBool o) => o.value;
		public static bool __BB_OBFUSCATOR_7(ObscuredBool o) => o.value;
		public static bool __BB_OBFUSCATOR_8(ObscuredBool o) => o.value;
		public static bool __BB_OBFUSCATOR_24(ObscuredBool o) => o.value;
		public static bool __BB_OBFUSCATOR_47(ObscuredBool o) => o.value;
		public static bool __BB_OBFUSCATOR_51(ObscuredBool o) => o.value;
		public bool Equals(ObscuredBool other) => value == other.value;
		public override bool Equals(object obj) => obj is ObscuredBool o && Equals(o);
		public override int GetHashCode() => value.GetHashCode();
		public override string ToString() => value.ToString();
	}

	[Serializable]
	public sealed class ObscuredString : IEquatable<ObscuredString>
	{
		/// <summary>
		/// Holds the plain string, unlike the toolkit, which stores its characters encrypted.
		/// </summary>
		readonly string value;
		ObscuredString(string value) { this.value = value; }
		public static implicit operator ObscuredString(string value) => value == null ? null : new ObscuredString(value);
		public static implicit operator string(ObscuredString o) => o?.value;
		public static bool operator ==(ObscuredString a, ObscuredString b) => (string)a == (string)b;
		public static bool operator !=(ObscuredString a, ObscuredString b) => !(a == b);
		public bool Equals(ObscuredString other) => other is not null && value == other.value;
		public override bool Equals(object obj) => obj is ObscuredString o && Equals(o);
		public override int GetHashCode() => value.GetHashCode();
		public override string ToString() => value;
	}
}
