// Stand-in for Boo's runtime (Boo.Lang), which is not served here: only the one call that
// Highscore makes, joining a string and a value.
namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		public static string op_Addition (string lhs, object rhs)
		{
			return lhs + rhs;
		}
	}
}
