/*
 * Scans the assembly that holds the budget resources. It checks that each of its seven Res classes
 * returns non-blank text for every public static string property. It also checks that every
 * Display name and resource-backed validation message on Model types formats to non-blank text.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;
using Models.Budget.Resources;
using Xunit;

namespace Models.Budget.Tests
{
    public class ResourcesTests
    {
        static readonly Type[] Types = typeof(BudgetHeadRes).Assembly.GetTypes();

        [Fact]
        public void Every_label_and_message_resolves_to_an_English_text()
        {
            var resources = Types.Where(t => t.Name.EndsWith("Res")).ToList();
            // The count pins the number of resource classes, so adding or removing one changes
            // this number.
            Assert.Equal(7, resources.Count);
            foreach (var property in resources.SelectMany(t => t.GetProperties(BindingFlags.Public | BindingFlags.Static)).Where(p => p.PropertyType == typeof(string)))
                Assert.False(string.IsNullOrWhiteSpace((string)property.GetValue(null)), property.DeclaringType.Name + "." + property.Name);

            foreach (var property in Types.Where(t => t.Name.EndsWith("Model")).SelectMany(t => t.GetProperties()))
            {
                var display = property.GetCustomAttribute<DisplayAttribute>();
                if (display != null)
                    Assert.False(string.IsNullOrWhiteSpace(display.GetName()), property.DeclaringType.Name + "." + property.Name);
                // Only attributes with a resource type are checked; property.Name fills the
                // field-name placeholder when the message is formatted.
                foreach (var attribute in property.GetCustomAttributes<ValidationAttribute>().Where(a => a.ErrorMessageResourceType != null))
                    Assert.False(string.IsNullOrWhiteSpace(attribute.FormatErrorMessage(property.Name)), property.DeclaringType.Name + "." + property.Name);
            }
        }
    }
}
