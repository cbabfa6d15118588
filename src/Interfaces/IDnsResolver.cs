/*
 * Declares a single lookup that turns a Uri into a string.
 */
using System;

namespace Melranex.Common.Interfaces
{
    public interface IDnsResolver
    {
        string Resolve(Uri uri); 
    }
}
