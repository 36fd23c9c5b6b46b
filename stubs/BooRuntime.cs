// Stand-in for Boo's runtime (Boo.Lang), which is not served here: only the member the card
// scripts call.
namespace Boo.Lang.Runtime
{
    public static class RuntimeServices
    {
        /// <summary>True when the two values are equal, as Boo's == on boxed values.</summary>
        public static bool EqualityOperator(object lhs, object rhs)
        {
            return object.Equals(lhs, rhs);
        }
    }
}
