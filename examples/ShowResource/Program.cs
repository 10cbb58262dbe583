/*
 * Lists the resource names PDN_Resources gives for one folder, then prints one image stream's
 * length or "not found".
 */
using System;
using ResourcesSELDAVEX;

var folder = args[0];
var fileName = args[1];
var region = args.Length > 2 ? args[2] : null;

foreach (var name in PDN_Resources.GetAllFileNames(folder))
{
    Console.WriteLine(name);
}

var stream = PDN_Resources.GetImageStream(folder, fileName, region);
Console.WriteLine(stream == null ? "not found" : stream.Length.ToString());
