/*
 * Checks what TemplateTransformAttribute records from its two constructor forms and the usage
 * rules declared on the attribute itself.
 */
using System;
using System.Reflection;
using BinaryDataDecoders.Templating.Abstractions;
using Xunit;

namespace Tests
{
    public class TemplateTransformAttributeTests
    {
        /// <summary>
        /// Passing media types alone leaves Priority at 0.
        /// </summary>
        [TemplateTransform(MediaTypes.Html)]
        private class Plain { }

        /// <summary>
        /// The leading integer sets Priority, and the strings after it become TargetMediaTypes in
        /// the given order.
        /// </summary>
        [TemplateTransform(5, MediaTypes.Html, "text/plain")]
        private class Ranked { }

        [Fact]
        public void ReadsMediaTypesAndPriorityOffTaggedClasses()
        {
            var plain = typeof(Plain).GetCustomAttribute<TemplateTransformAttribute>()!;
            var ranked = typeof(Ranked).GetCustomAttribute<TemplateTransformAttribute>()!;
            Assert.Equal(new[] { MediaTypes.Html }, plain.TargetMediaTypes);
            Assert.Equal(0, plain.Priority);
            Assert.Equal(new[] { MediaTypes.Html, "text/plain" }, ranked.TargetMediaTypes);
            Assert.Equal(5, ranked.Priority);
        }

        [Fact]
        public void AppliesToClassesOnlyOncePerClass()
        {
            // ValidOn Class with AllowMultiple false means each class carries one media-type list
            // and one priority.
            var usage = typeof(TemplateTransformAttribute).GetCustomAttribute<AttributeUsageAttribute>()!;
            Assert.Equal(AttributeTargets.Class, usage.ValidOn);
            Assert.False(usage.AllowMultiple);
        }
    }
}
