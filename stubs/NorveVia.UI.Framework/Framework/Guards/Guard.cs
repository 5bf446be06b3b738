// Stands in for the maker's UI framework, which no registry serves.
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

namespace NorveVia.UI.Framework.Guards
{
    public static class Guard
    {
        public static void ArgumentIsNotNull([NotNull] object? argument, [CallerArgumentExpression(nameof(argument))] string? name = null)
        {
            if (argument is null)
            {
                throw new ArgumentNullException(name);
            }
        }
    }
}
