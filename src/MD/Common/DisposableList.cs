using System;
using System.Collections.Generic;

namespace MD.Common
{
    /// <summary>
    /// A list of objects that are all disposed, last added first, when the list is disposed.
    /// </summary>
    public class DisposableList : List<IDisposable>, IDisposable
    {
        public void Dispose()
        {
            for (int i = Count - 1; i >= 0; i--)
                this[i].Dispose();
            Clear();
        }
    }
}
