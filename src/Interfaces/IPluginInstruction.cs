/*
 * Describes a named action with arguments, run by Execute, that can report variable assignments
 * through SetVariable.
 */
using System;
using System.Collections.Generic;

using Plugin.Classes;

namespace Plugin.Interfaces
{
    public interface IPluginInstruction
    {
        string Name { get; }
        IList<IPluginArgument> Arguments { get; }
        void Execute();
        event EventHandler<SetVariableEventArgs> SetVariable;
    }
}
