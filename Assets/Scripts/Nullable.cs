using System;

/// <summary>
/// Nullable.
/// ちゃんとしたリリースでは使わないこと
/// </summary>
public class Nullable
{
	/// <summary>
	/// Ifが使える
	/// </summary>
	public static implicit operator bool(Nullable o)
	{
		// Lets an instance be used directly as an if condition, which is true when the reference
		// is not null.
		return !(o == null);
	}
}
