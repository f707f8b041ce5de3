namespace MD.OptionsModular
{
    /// <summary>
    /// Anything a BaseOptionObject saves: a single value, a list, or a nested option object.
    /// Serialize gives a string, a DictionaryStringObject or a List of them.
    /// </summary>
    public abstract class BaseOption
    {
        protected internal abstract object Serialize();

        /// <summary>
        /// Takes over a value made by Serialize. A value of the wrong shape is ignored.
        /// </summary>
        protected internal abstract void Deserialize(object TheValue);
    }
}
