/*
 * Checks two things: a handler for SourceBuildMessageEventArgs receives each raised message in
 * call order, and the builder assembly's public API carries the released-API attributes and fixed
 * enum values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using PELTELOR.ElreVia.Core.Components;
using PELTELOR.ElreVia.Core.Messages;
using Xunit;

namespace PELTELOR.ElreVia.CSourceComponentBuilder.Tests
{
    public class CSourceComponentBuilderTests
    {
        private class Message : IMessage
        {
        }

        [Fact]
        public void ShowBuildMessageHandsEachMessageToItsHandlerInOrder()
        {
            var received = new List<IMessage>();
            // The handler records each message so that order and identity can be checked
            // afterwards.
            EventHandler<SourceBuildMessageEventArgs> showBuildMessage = (sender, e) => received.Add(e.Message);
            var first = new Message();
            var second = new Message();

            showBuildMessage(this, new SourceBuildMessageEventArgs(first));
            showBuildMessage(this, new SourceBuildMessageEventArgs(second));

            Assert.Equal(2, received.Count);
            // Assert.Same compares references, so the event args must hand back the very object
            // they were built with.
            Assert.Same(first, received[0]);
            Assert.Same(second, received[1]);
        }

        [Fact]
        public void ReleasedApiKeepsItsMarksAndValues()
        {
            var assembly = typeof(ICSourceComponentBuilder).Assembly;
            var interfaces = assembly.GetExportedTypes().Where(t => t.IsInterface).ToList();

            // Adding or removing any public interface in the assembly breaks this exact count.
            Assert.Equal(6, interfaces.Count);
            Assert.All(interfaces, t => Assert.NotNull(t.GetCustomAttribute<ReleasedInterfaceAttribute>()));
            Assert.NotNull(typeof(SourceBuildMessageEventArgs).GetCustomAttribute<ReleasedClassAttribute>());
            // Each public static field of an enum is one of its members, so every TypeClassC
            // member must be marked.
            Assert.All(typeof(TypeClassC).GetFields(BindingFlags.Public | BindingFlags.Static),
                f => Assert.NotNull(f.GetCustomAttribute<ReleasedEnumMemberAttribute>()));
            // Pins the numeric values: renumbering Unknown or Void fails here.
            Assert.Equal(0, (int)TypeClassC.Unknown);
            Assert.Equal(15, (int)TypeClassC.Void);
        }
    }
}
