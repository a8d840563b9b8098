/*
 * Round-trips plugin arguments and event args through BinaryFormatter with the shared SaveAndLoad
 * helper. The tests check that constructor fields and Value survive the round trip. They also
 * check that a value that can't be serialized makes the save fail, and that ArgumentType members
 * stay at fixed numbers.
 */
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

using Plugin.Classes;
using Plugin.Interfaces;
using Xunit;

namespace Plugin.Tests
{
    public class PluginArgumentTests
    {
        private static T SaveAndLoad<T>(T item)
        {
            var formatter = new BinaryFormatter();
            var stream = new MemoryStream();
            formatter.Serialize(stream, item);
            // Rewinds after writing so that Deserialize reads from the start of the stream instead
            // of its end.
            stream.Position = 0;
            return (T)formatter.Deserialize(stream);
        }

        [Fact]
        public void SavedArgumentsAndEventsReadBack()
        {
            var argument = SaveAndLoad(new PluginArgument(ArgumentType.Range, 3, "Range", "How far", "px") { Value = 42 });
            Assert.Equal(ArgumentType.Range, argument.Type);
            Assert.Equal(3, argument.DefaultLength);
            Assert.Equal("Range", argument.DisplayName);
            Assert.Equal("How far", argument.Description);
            Assert.Equal("px", argument.Postfix);
            Assert.Equal(42, argument.Value);

            var e = SaveAndLoad(new SetVariableEventArgs("size", "8"));
            Assert.Equal("size", e.Key);
            Assert.Equal("8", e.Value);
        }

        [Fact]
        public void ValueThatIsNotSerializableMakesTheSaveThrow()
        {
            var argument = new PluginArgument(ArgumentType.Text, 10, "Text", "", "") { Value = new MemoryStream() };
            // The MemoryStream stored in Value can't be serialized, so the exception comes from
            // Serialize before anything is read back.
            Assert.Throws<SerializationException>(() => SaveAndLoad(argument));
        }

        [Fact]
        public void ArgumentTypesKeepTheirNumbers()
        {
            // Casting 0 to 9 yields member names only where a member is defined at that number, so
            // inserting or reordering members changes the joined string.
            var numbered = Enumerable.Range(0, 10).Select(i => (ArgumentType)i);
            Assert.Equal("XCoordinate YCoordinate RColor GColor BColor Range FilePath FolderPath Number Text", string.Join(" ", numbered));
        }
    }
}
