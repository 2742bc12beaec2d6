/*
 * Exports a model loader that returns one stream, opened on the model file under the app domain's
 * base directory.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.IO;
using Microsoft.LightSwitch.Model;

[Export(typeof(IApplicationDefinitionLoaderService))]
public class ApplicationDefinitionLoader : IApplicationDefinitionLoaderService
{
    private const string AppDefinition = "bin\\ApplicationDefinition.lsml";
    public IEnumerable<Stream> LoadModelFragments()
    {            
        // Opens a new read stream on each call and leaves it open for the caller; a missing file
        // throws here.
        return new List<Stream>() { File.OpenRead(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, AppDefinition)) };
    }
}
