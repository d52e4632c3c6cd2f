using System;
using PELTELOR.ElreVia.Core.Messages;
using PELTELOR.ElreVia.CSourceComponentBuilder;

namespace PELTELOR.ElreVia.Examples.BuildMessages
{
    /// <summary>
    /// One line of compiler output as a build message.
    /// </summary>
    public class CompilerMessage : IMessage
    {
        public CompilerMessage(string text)
        {
            Text = text;
        }

        public string Text { get; }
    }

    /// <summary>
    /// Raises ShowBuildMessage for each line of compiler output on standard input
    /// and prints each message that the handler receives.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            // The cast assumes every message is a CompilerMessage; any other IMessage would throw
            // InvalidCastException here.
            EventHandler<SourceBuildMessageEventArgs> showBuildMessage = (sender, e) =>
                Console.WriteLine("build message: " + ((CompilerMessage)e.Message).Text);
            string line;
            // ReadLine returns null only at end of input, which ends the loop; empty lines still
            // produce a message.
            while ((line = Console.ReadLine()) != null)
            {
                showBuildMessage(null, new SourceBuildMessageEventArgs(new CompilerMessage(line)));
            }
        }
    }
}
