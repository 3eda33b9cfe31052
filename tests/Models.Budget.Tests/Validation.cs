using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace Models.Budget.Tests
{
    static class Validation
    {
        // The way the application validates a model: every property, then the model's own Validate.
        public static List<string> Errors(object model)
        {
            var results = new List<ValidationResult>();
            // The bool result is ignored; an empty list means the model is valid.
            Validator.TryValidateObject(model, new ValidationContext(model), results, true);
            return results.Select(r => r.ErrorMessage).ToList();
        }
    }
}
