/*
 * A method-level attribute with two settable options: a blob-content flag, and a response format
 * whose constructor default is JSON.
 */
using System;

namespace Daldevel.RemoteDesktopManager.Business
{

    [AttributeUsage(AttributeTargets.Method)]
    public class ModelGeneratorMethodAttribute : Attribute
    {
        public ModelGeneratorMethodAttribute()
        {
            // By default use JSON
            ResponseFormat = ModelGeneratorResponseFormat.Json;
        }

        public bool UseBlobContent { get; set; }

        public ModelGeneratorResponseFormat ResponseFormat { get; set; }
    }
}
