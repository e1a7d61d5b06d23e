using System;

namespace GARTATRO.Exceptions
{
    /// <summary>An error whose message is meant for the user.</summary>
    public class CustomException : Exception
    {
        public CustomException(string message) : base(message) { }
    }
}
