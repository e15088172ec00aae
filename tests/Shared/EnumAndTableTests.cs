/*
 * Checks the enum helpers and a data table source without touching the database. FromDbValue must
 * map every database value back to its enum member, ignoring case, and must reject an unknown text
 * with a CustomException. PaymentMethodDt must begin with an empty choice and then list each
 * PaymentMethod with its French label.
 */
using System;
using System.Data;
using System.Linq;
using Shared.Common.DataTables;
using Shared.Common.Enumeration;
using Shared.Common.Extension;
using Shared.Common.Utility;
using Xunit;

namespace Tests.SharedTests
{
    public class EnumAndTableTests
    {
        [Fact]
        public void EveryDbValue_ReadsBackAsItsMember()
        {
            // FromDbValue is generic over the enum type, and each member's type is known only at
            // run time, so the method is closed per member with MakeGenericMethod.
            var fromDbValue = typeof(EnumExtension).GetMethod(nameof(EnumExtension.FromDbValue));
            // Scans every enum in the assembly of Gender and keeps only the members whose database
            // value is not null.
            var members = typeof(Gender).Assembly.GetTypes().Where(t => t.IsEnum)
                .SelectMany(t => Enum.GetValues(t).Cast<Enum>()).Where(e => e.GetDbValue() != null).ToList();
            // Guards against the scan finding nothing, which would let Assert.All pass vacuously.
            Assert.NotEmpty(members);
            Assert.All(members, e => Assert.Equal(e, fromDbValue.MakeGenericMethod(e.GetType()).Invoke(null, new object[] { e.GetDbValue().ToString() })));
        }

        [Fact]
        public void FromDbValue_IgnoresCase() => Assert.Equal(Gender.Female, "FEMALE".FromDbValue<Gender>());

        [Fact]
        public void FromDbValue_RejectsAnUnknownValue()
        {
            var error = Assert.Throws<CustomException>(() => "autre".FromDbValue<Gender>());
            Assert.Equal((CustomExceptionType.Unsupported, "Valeur de base de données 'autre' non reconnue pour l'enum Gender."), (error.CustomExceptionType, error.Message));
        }

        [Fact]
        public void PaymentMethodTable_ListsAnEmptyChoiceThenEveryMethod()
        {
            var rows = DtSource.PaymentMethodDt.Rows.Cast<DataRow>().ToList();
            // The first row holds DBNull as its value and "---" as its display.
            Assert.Equal(DBNull.Value, rows[0]["value"]);
            // The rows after the first follow the order of Enum.GetValues, compared as integers.
            Assert.Equal(Enum.GetValues(typeof(PaymentMethod)).Cast<object>().Select(Convert.ToInt32), rows.Skip(1).Select(r => Convert.ToInt32(r["value"])));
            Assert.Equal(new[] { "---", "Espèces", "Cartes de crédit/débit", "Transferts bancaires", "Chèques", "Portefeuilles électroniques", "Paiements mobiles", "Cartes-cadeaux", "Cryptomonnaies", "Autres" }, rows.Select(r => r["display"]));
        }
    }
}
