// Stand-in for the Boo runtime (Boo.Lang): the operators that the compiled scripts call.
using System;

namespace Boo.Lang
{
    // The game only names this type's assembly.
    public abstract class AbstractGenerator
    {
    }
}

namespace Boo.Lang.Runtime
{
    public static class RuntimeServices
    {
        // Boxed numbers of any type compare by value, as Eval's result against a tapped int;
        // anything else compares with Equals.
        public static bool EqualityOperator(object lhs, object rhs)
        {
            if (IsNumber(lhs) && IsNumber(rhs))
                return Convert.ToDouble(lhs) == Convert.ToDouble(rhs);
            return Equals(lhs, rhs);
        }

        private static bool IsNumber(object value)
        {
            return value != null && Type.GetTypeCode(value.GetType()) is >= TypeCode.SByte and <= TypeCode.Decimal;
        }
    }
}
