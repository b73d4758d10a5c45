// Stand-in for Boo.Lang.Runtime.RuntimeServices, the Boo runtime's operator helpers: a small
// working replacement with only the two operators the calendar scripts call.
namespace Boo.Lang.Runtime
{
    public static class RuntimeServices
    {
        public static string op_Addition(string lhs, object rhs)
        {
            return lhs + rhs;
        }

        public static bool EqualityOperator(object lhs, object rhs)
        {
            return Equals(lhs, rhs);
        }
    }
}
