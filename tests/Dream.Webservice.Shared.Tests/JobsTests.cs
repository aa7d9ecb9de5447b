/*
 * Unit tests for the shared helpers and models: the Base64 pair encoding and its separator, the
 * MinValue attribute alone and through Validator, JSON round-trips under web defaults, change
 * notification, value equality, the Success flags and the Postgres enum name attribute.
 */
using Dream.Metadata;
using Dream.Webservice.Shared.Models;
using Dream.Webservice.Shared.Models.Psc;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Reflection;
using System.Text.Json;
using Xunit;

namespace Dream.Webservice.Shared.Tests;

public class JobsTests
{
    [Fact]
    public void EncodePair_DecodesBack_WithAnySeparator()
    {
        // With the default separator the encoded text is fixed, and decoding returns both numbers
        // as strings, not ints.
        string encoded = Base64Util.EncodePair((12, 3));

        Assert.Equal("MTIsMw==", encoded);
        Assert.Equal(("12", "3"), Base64Util.DecodePair(encoded));
        Assert.Equal(("12", "3"), Base64Util.DecodePair(Base64Util.EncodePair((12, 3), ';'), ';'));
    }

    [Fact]
    public void DecodePair_WithoutSeparator_Throws()
    {
        // Encoding with ';' but decoding with the default separator must throw ArgumentException
        // rather than return a pair.
        string encoded = Base64Util.EncodePair((12, 3), ';');

        Assert.Throws<ArgumentException>(() => Base64Util.DecodePair(encoded));
    }

    [Fact]
    public void MinValue_ThroughValidator_GivesModelMessage()
    {
        var info = new SincronInfo { CodCliente = 0 };
        var results = new List<ValidationResult>();

        // Only CodCliente is reported here, so exactly one result with the model's message is
        // expected.
        Assert.False(Validator.TryValidateObject(info, new ValidationContext(info), results, true));
        Assert.Equal("O valor minimo de CodCliente deve ser 1", Assert.Single(results).ErrorMessage);

        info.CodCliente = 1;
        // Clearing is needed because TryValidateObject adds to the list it is given.
        results.Clear();
        Assert.True(Validator.TryValidateObject(info, new ValidationContext(info), results, true));
        Assert.Empty(results);
    }

    [Fact]
    public void MinValue_ChecksShort_AndRefusesWhatIsNoNumber()
    {
        var attribute = new MinValueAttribute(1);

        Assert.True(attribute.IsValid((short)1));
        Assert.False(attribute.IsValid((short)0));
        // A string holding a number is rejected, so the attribute does not convert values of other
        // types.
        Assert.False(attribute.IsValid("1"));
    }

    [Fact]
    public void Json_KeepsDateAndTime_AndLeavesOutNullCnpj()
    {
        var options = new JsonSerializerOptions(JsonSerializerDefaults.Web);
        var notification = new Notification { Cod = 7, Nome = "Aviso", Data = new DateOnly(2026, 12, 10), Hora = new TimeOnly(8, 30) };

        Notification back = JsonSerializer.Deserialize<Notification>(JsonSerializer.Serialize(notification, options), options)!;

        Assert.Equal((7, "Aviso", notification.Data, notification.Hora), (back.Cod, back.Nome, back.Data, back.Hora));

        // Web defaults give camelCase names, hence the lowercase "cpf"; no Cnpj is set, and the
        // text must not contain it at all.
        string devedor = JsonSerializer.Serialize(new DevedorPix { Cpf = "12345678909", Nome = "Ana" }, options);
        Assert.Contains("\"cpf\"", devedor);
        Assert.DoesNotContain("cnpj", devedor);
    }

    [Fact]
    public void PropertyChanged_OncePerRealChange()
    {
        var names = new List<string?>();
        var feedback = new FeedbackQuestions();
        feedback.PropertyChanged += (_, e) => names.Add(e.PropertyName);
        var version = new VersionSelection { Version = "1.0" };
        version.PropertyChanged += (_, e) => names.Add(e.PropertyName);

        // Each value is assigned twice, yet one name per object is expected, so assigning an equal
        // value raises no event.
        feedback.NotaUsuario = 4.5;
        feedback.NotaUsuario = 4.5;
        version.IsSelected = true;
        version.IsSelected = true;

        Assert.Equal(new[] { nameof(FeedbackQuestions.NotaUsuario), nameof(VersionSelection.IsSelected) }, names);
    }

    [Fact]
    public void ArquivosVersao_EqualOnAllFields()
    {
        // A new instance per call means equality and hash codes are compared across distinct
        // objects; other differs only in Restricao.
        static ArquivosVersao Arquivo() => new() { Local = 1, Tipo = 2, Caminho = "bin", Restricao = 0, Nome = "Dream.exe" };
        ArquivosVersao other = Arquivo();
        other.Restricao = 1;

        Assert.True(Arquivo().Equals(Arquivo()));
        Assert.Equal(Arquivo().GetHashCode(), Arquivo().GetHashCode());
        Assert.False(Arquivo().Equals(other));
    }

    [Fact]
    public void Success_ForStatus200To299_AndPscWithoutError()
    {
        // 199 and 300 fail while 200 and 299 pass, so both ends of the range are inclusive.
        Assert.False(new AuthResponse { Status = 199 }.Success);
        Assert.True(new AuthResponse { Status = 200 }.Success);
        Assert.True(new AuthResponse { Status = 299 }.Success);
        Assert.False(new AuthResponse { Status = 300 }.Success);
        Assert.True(new PscAuth().Success);
        Assert.False(new PscAuth { Error = "negado" }.Success);
    }

    [Fact]
    public void StatusReport_NamesPostgresEnum()
    {
        PgEnumNameAttribute attribute = typeof(Report.StatusReport).GetCustomAttribute<PgEnumNameAttribute>()!;

        Assert.Equal("en_status_relatorio", attribute.Name);
    }
}
