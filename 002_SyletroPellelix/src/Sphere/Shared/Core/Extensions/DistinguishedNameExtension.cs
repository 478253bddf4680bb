/*
 * Collapses runs of whitespace or underscores to one space, trims, applies NFC normalization and
 * replaces Ё/ё with Е/е. For example, "  Пётр__Иван " becomes "Петр Иван".
 */
using System;
using System.Text;
using System.Text.RegularExpressions;

namespace Sphere.Shared.Core.Extensions
{
    public static class DistinguishedNameExtension
    {
        public static string NormalizeName(this string name)
        {
            return Regex.Replace(name, @"[\s_]+", " ")
                .Trim()
                .Normalize(NormalizationForm.FormC)
                .Replace('Ё', 'Е')
                .Replace('ё', 'е');
        }
    }
}
