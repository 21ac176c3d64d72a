/*
 * Attribute, allowed only on classes, that records a list of target media types and an integer
 * priority.
 */
using System;

namespace BinaryDataDecoders.Templating.Abstractions
{
    [AttributeUsage(AttributeTargets.Class)]
    public class TemplateTransformAttribute : Attribute
    {
        public TemplateTransformAttribute(int priority, params string[] targetMediaTypes)
        {
            TargetMediaTypes = targetMediaTypes;
            Priority = priority;
        }
 
        /// <summary>
        /// Omitting the priority delegates with a priority of zero.
        /// </summary>
        public TemplateTransformAttribute(params string[] targetMediaTypes)
            : this(0, targetMediaTypes)
        {
        }

        public string[] TargetMediaTypes { get; }

        public int Priority { get; }
    }
}
