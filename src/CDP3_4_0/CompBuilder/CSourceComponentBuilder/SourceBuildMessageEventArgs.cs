using System;

using PELTELOR.ElreVia.Core.Messages;
using PELTELOR.ElreVia.Core.Components;
namespace PELTELOR.ElreVia.CSourceComponentBuilder
{
	/// <summary>
	/// EventArgs for <see cref="ICSourceComponentBuilder.ShowBuildMessage">ShowBuildMessage</see> events.
	/// </summary>
	[ReleasedClass]
    public class SourceBuildMessageEventArgs : EventArgs
	{
        /// <summary>
        /// Assigned only in the constructor and never changed afterwards, so every handler of one
        /// event sees the same message.
        /// </summary>
        private IMessage _message;
		/// <summary>
		/// Initializes a new instance of SourceBuildMessageEventArgs class.
		/// </summary>
		/// <param name="message">progress message.</param>
        public SourceBuildMessageEventArgs(IMessage message)
		{
            // The message is stored as given; a null argument is not rejected here.
            _message = message;
		}
		/// <summary>
		/// progress message.
		/// </summary>
        public IMessage Message
		{
			get { return _message; }
		}
	}
}
