// Stands in for the maker's UI framework, which no registry serves.
using System;
using System.Diagnostics;

namespace NorveVia.UI.Core.Extensions
{
    public static class ExceptionExtensions
    {
        public static void ProcessExceptionInService(this Exception exception) => Trace.TraceError(exception.ToString());
    }
}
