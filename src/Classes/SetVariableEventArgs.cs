/*
 * Carries a string key and value for the SetVariable events declared by the plugin criteria and
 * instruction interfaces.
 */
using System;

namespace Plugin.Classes
{
    [Serializable]
    public class SetVariableEventArgs : EventArgs
    {
        public string Key { get; set; }
        public string Value { get; set; }


        public SetVariableEventArgs() { }

        public SetVariableEventArgs(string key, string value)
        {
            Key = key;
            Value = value;
        }
    }
}
