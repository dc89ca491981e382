using System;
using System.IO;
using Newtonsoft.Json;
using OpenConfiguration;

// Reads the scene file named on the command line and writes it back as indented JSON.
var scene = JsonConvert.DeserializeObject<Scene>(File.ReadAllText(args[0]));
Console.WriteLine(JsonConvert.SerializeObject(scene, Formatting.Indented));
