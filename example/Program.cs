using System;
using System.Globalization;
using Lorlatro.DataUnit;

// Usage: VALUE FROM TO converts a value, e.g. "2 km cm"; without arguments it lists every unit.
if (args.Length == 0)
{
    foreach (var pair in Unit.GetAllUnitDescription())
    {
        Console.WriteLine(pair.Key + "\t" + pair.Value);
    }

    return 0;
}

try
{
    var value = decimal.Parse(args[0], CultureInfo.InvariantCulture);
    Unit from = Unit.Parse(args[1]), to = Unit.Parse(args[2]);
    var result = from.ConvertTo(to, value);
    Console.WriteLine(string.Format(CultureInfo.InvariantCulture, "{0} {1} = {2} {3}", value, from.Sign, result, to.Sign));
    return 0;
}
catch (InvalidOperationException e)
{
    Console.Error.WriteLine(e.Message);
    return 1;
}
