/*
 * Turns two command-line numbers into a SincronInfo and validates it with data annotations. If it
 * is valid, the program prints it as JSON, then prints the pair encoded by Base64Util and decoded
 * again. It returns exit code 1 on too few arguments or on failed validation.
 */
using Dream.Webservice.Shared;
using Dream.Webservice.Shared.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text.Json;

if (args.Length < 2)
{
    Console.WriteLine("Uso: Dream.Webservice.Shared.Example <codCliente> <codFilial>");
    return 1;
}

int codCliente = int.Parse(args[0]);
short codFilial = short.Parse(args[1]);
var info = new SincronInfo { CodCliente = codCliente, CodFilial = codFilial };

var results = new List<ValidationResult>();
// validateAllProperties makes the validator check every property attribute, not only Required.
if (!Validator.TryValidateObject(info, new ValidationContext(info), results, validateAllProperties: true))
{
    foreach (ValidationResult result in results)
    {
        Console.WriteLine(result.ErrorMessage);
    }
    return 1;
}

Console.WriteLine(JsonSerializer.Serialize(info));

string encoded = Base64Util.EncodePair((codCliente, codFilial));
Console.WriteLine(encoded);
Console.WriteLine(Base64Util.DecodePair(encoded));
return 0;
