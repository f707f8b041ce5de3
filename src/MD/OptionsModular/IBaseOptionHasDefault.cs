namespace MD.OptionsModular
{
    /// <summary>
    /// An option that knows its default value and can go back to it.
    /// </summary>
    public interface IBaseOptionHasDefault
    {
        void ResetToDefault();
    }
}
