/*
 * Gathers validation failures for several entities into one exception. Each entity is paired with
 * its ValidationResult list, and the message has one line per result, prefixed by the entity's
 * runtime type name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace FakturaData
{
    public class FakturaValidationException : Exception
    {
        public IReadOnlyList<(object, IReadOnlyList<ValidationResult>)> EntityErrors { get; }

        public FakturaValidationException(List<(object, List<ValidationResult>)> entityErrors)
            : base(BuildMessage(entityErrors))
        {
            // The outer list is built anew, while each inner list is exposed through a cast to
            // IReadOnlyList.
            EntityErrors = entityErrors
                .Select(e => (e.Item1, (IReadOnlyList<ValidationResult>)e.Item2))
                .ToList();
        }

        /// <summary>
        /// Static because it runs inside the base constructor call; an entity with an empty result
        /// list adds no line.
        /// </summary>
        private static string BuildMessage(List<(object, List<ValidationResult>)> entityErrors)
        {
            var bledy = entityErrors.SelectMany(e => e.Item2.Select(r => e.Item1.GetType().Name + ": " + r.ErrorMessage));
            return "Walidacja encji nie powiodla sie:\n" + string.Join("\n", bledy);
        }
    }
}
