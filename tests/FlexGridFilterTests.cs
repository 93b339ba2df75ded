/*
 * Checks the column filters of the FlexGrid. ValueFilter passes only listed values, and
 * ConditionFilter joins two conditions with and or or. ColumnFilter passes a value only when both
 * its filters do, and after Clear it passes everything. A further test reads the width and height
 * of the two embedded filter glyph images.
 */
using System;
using System.Buffers.Binary;
using System.IO;
using C1.Silverlight.FlexGrid;
using Xunit;

namespace LightSwitchApplication.Tests
{
    public class FlexGridFilterTests
    {
        /// <summary>
        /// Sets both conditions and how they are joined in one call, so each test case fits on one
        /// line.
        /// </summary>
        static ConditionFilter Conditions(Type type, ConditionOperator op1, object p1, bool and, ConditionOperator op2, object p2)
        {
            var f = new ConditionFilter(type) { AndConditions = and };
            f.Condition1.Operator = op1;
            f.Condition1.Parameter = p1;
            f.Condition2.Operator = op2;
            f.Condition2.Parameter = p2;
            return f;
        }

        [Fact]
        public void FilterGlyphsAreAsLargeAsAHeaderGlyph()
        {
            foreach (string name in new[] { "ActiveFilter", "InactiveFilter" })
                using (Stream png = typeof(ValueFilter).Assembly.GetManifestResourceStream("C1.Silverlight.FlexGrid.Resources." + name + ".png"))
                {
                    // A PNG starts with an 8-byte signature followed by the IHDR chunk's length
                    // and type. Its width therefore sits at byte 16 and its height at byte 20,
                    // both big-endian, and both must be 16.
                    var header = new byte[24];
                    png.ReadExactly(header);
                    Assert.Equal((16, 16), (BinaryPrimitives.ReadInt32BigEndian(header.AsSpan(16)), BinaryPrimitives.ReadInt32BigEndian(header.AsSpan(20))));
                }
        }

        [Fact]
        public void ValueFilterPassesListedValuesAndNullCellsOnlyWithTheNullEntry()
        {
            var f = new ValueFilter(typeof(int?));
            f.Values = new object[] { 1, 3 };
            // Only 1 and 3 pass, and a null cell fails until NullValue.Value is listed. With the
            // second list, 3 is no longer listed and fails.
            Assert.True(f.Apply(3));
            Assert.False(f.Apply(2));
            Assert.False(f.Apply(null));

            f.Values = new object[] { 1, NullValue.Value };
            Assert.True(f.Apply(null));
            Assert.False(f.Apply(3));
        }

        [Fact]
        public void ConditionFilterJoinsItsConditionsWithAndOrOr()
        {
            var between = Conditions(typeof(int), ConditionOperator.IsGreaterThan, 2, true, ConditionOperator.IsLessThanOrEqualTo, 5);
            // The range is greater than 2 and at most 5: 5 passes, 2 fails the strict lower bound,
            // and 6 fails the upper one.
            Assert.True(between.Apply(5));
            Assert.False(between.Apply(2));
            Assert.False(between.Apply(6));

            // a nullable column's editor keeps the typed text as the parameter
            var outside = Conditions(typeof(int?), ConditionOperator.IsLessThan, "2", false, ConditionOperator.IsGreaterThan, "8");
            // The texts "2" and "8" are compared as numbers: 1 < 2 and 9 > 8 pass, 5 passes
            // neither condition, and a null cell fails.
            Assert.True(outside.Apply(1));
            Assert.True(outside.Apply(9));
            Assert.False(outside.Apply(5));
            Assert.False(outside.Apply(null));

            var text = Conditions(typeof(string), ConditionOperator.BeginsWith, "ga", true, ConditionOperator.Contains, "sket");
            // The match ignores case, so "Gasket" begins with "ga". "Basket" contains "sket" but
            // fails the first condition, which the and requires.
            Assert.True(text.Apply("Gasket"));
            Assert.False(text.Apply("Basket"));
            text.AndConditions = false;
            text.Condition2.Operator = ConditionOperator.EndsWith;
            text.Condition2.Parameter = "bolt";
            // With or, "Anchor bolt" passes through EndsWith and "Gauge" through BeginsWith, while
            // "Nut" passes neither.
            Assert.True(text.Apply("Anchor bolt"));
            Assert.True(text.Apply("Gauge"));
            Assert.False(text.Apply("Nut"));

            var march = Conditions(typeof(DateTime), ConditionOperator.IsGreaterThanOrEqualTo, new DateTime(2012, 3, 1), true, ConditionOperator.IsLessThan, new DateTime(2012, 4, 1));
            // The range includes the first day of the month and excludes the first of the next, so
            // the last day passes and the next month's first day fails.
            Assert.True(march.Apply(new DateTime(2012, 3, 31)));
            Assert.False(march.Apply(new DateTime(2012, 4, 1)));
        }

        [Fact]
        public void ColumnFilterPassesOnlyValuesBothItsFiltersPass()
        {
            var cf = new ColumnFilter(new Column { DataType = typeof(decimal) });
            cf.ValueFilter.Values = new object[] { 10m, 20m, 30m };
            cf.ConditionFilter.Condition1.Operator = ConditionOperator.DoesNotEqual;
            cf.ConditionFilter.Condition1.Parameter = 20m;
            Assert.True(cf.IsActive);
            // 10 passes both filters. 20 is listed but fails DoesNotEqual, and 40 is allowed by
            // the condition but not listed.
            Assert.True(cf.Apply(10m));
            Assert.False(cf.Apply(20m));
            Assert.False(cf.Apply(40m));
        }

        [Fact]
        public void InactiveFiltersPassEverything()
        {
            var cf = new ColumnFilter(new Column { DataType = typeof(string) });
            cf.ValueFilter.Values = new object[] { "a" };
            cf.ConditionFilter.Condition1.Operator = ConditionOperator.Equals;
            cf.ConditionFilter.Condition1.Parameter = "b";
            // Clear empties the value list and turns both filters off. IsActive is then false, and
            // every value passes, null included.
            cf.Clear();
            Assert.False(cf.IsActive);
            Assert.Empty(cf.ValueFilter.Values);
            Assert.True(cf.Apply("z"));
            Assert.True(cf.Apply(null));
        }
    }
}
