using System;

namespace DesignByContract
{
    /// <summary>The exception a failed contract throws.</summary>
    public class ContractException : Exception
    {
        public ContractException(string message) : base(message) { }
    }

    /// <summary>Design by contract checks: a failed precondition, postcondition or assertion throws.</summary>
    public static class DBC
    {
        public static void Require(bool condition) { Require(condition, "Precondition failed."); }

        public static void Require(bool condition, string message)
        {
            if (!condition) throw new ContractException(message);
        }

        public static void RequireNonEmpty(string value)
        {
            Require(!string.IsNullOrEmpty(value), "Precondition failed: the string must not be empty.");
        }

        public static void Ensure(bool condition)
        {
            if (!condition) throw new ContractException("Postcondition failed.");
        }

        public static void Assert(bool condition, string message)
        {
            if (!condition) throw new ContractException("Assertion failed: " + message);
        }
    }
}
