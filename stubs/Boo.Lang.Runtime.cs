// Stand-in for Boo's runtime (Boo.Lang.dll), whose RuntimeServices the compiled scripts call for a
// `+` on mixed values; Boo is not served by any registry here. Only the string joining they use.
namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		public static string op_Addition(string lhs, object rhs) => lhs + rhs;
	}
}
