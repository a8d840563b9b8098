/*
 * Describes a named condition with arguments, checked through IsSatisfied, that can report
 * variable assignments through SetVariable.
 */
using System;
using System.Collections.Generic;

using Plugin.Classes;

namespace Plugin.Interfaces
{
    public interface IPluginCriteria
    {
        string Name { get; }
        IList<IPluginArgument> Arguments { get; }
        bool IsSatisfied();
        event EventHandler<SetVariableEventArgs> SetVariable;
    }
}
