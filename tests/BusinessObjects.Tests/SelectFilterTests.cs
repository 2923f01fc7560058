/*
 * Checks how SelectFilter trees render as SQL WHERE text and travel through
 * DataContractSerializer. Filters are built with the Create factories; each node holds Left and
 * Right children or a Value leaf. ToString walks the tree from left to right and numbers one
 * parameter per value. The ordering and limit helpers are checked for the SQL pieces they produce.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using ElneRel.SmartDispo.BusinessObjects;
using Xunit;

namespace BusinessObjects.Tests {
  public class SelectFilterTests {

    [Fact]
    public void AFilterTreeBecomesAWhereClauseWithNumberedParameters() {
      SelectFilter f = SelectFilter.CreateAND(
        SelectFilter.CreateIsEqual("AssetID", new SelectFilterValue(5)),
        SelectFilter.CreateOR(SelectFilter.CreateLike("Name", "%pump%"), SelectFilter.CreateIsNull("DeletedAt")));
      // Parameters are numbered in walk order: the equality takes @value1, the like @value2, and
      // IS NULL needs none; each AND or OR is wrapped in parentheses.
      Assert.Equal("(AssetID = @value1 AND (Name like @value2 OR DeletedAt IS NULL))", f.ToString());
      // A comparison keeps its value node on the Right and its column on the Left.
      Assert.Equal(5, f.Left.Right.Value.IValue);
      Assert.Equal("%pump%", f.Right.Left.Right.Value.SValue);
    }

    [Fact]
    public void EachComparisonWritesItsOperator() {
      var v = new SelectFilterValue(1.5);
      Assert.Equal("A <> @value1", SelectFilter.CreateIsUnequal("A", v).ToString());
      Assert.Equal("A > @value1", SelectFilter.CreateIsGreater("A", v).ToString());
      Assert.Equal("A < @value1", SelectFilter.CreateIsLeaser("A", v).ToString());
      Assert.Equal("A >= @value1", SelectFilter.CreateIsGreaterOrEqual("A", v).ToString());
      Assert.Equal("A <= @value1", SelectFilter.CreateIsLeaserOrEqual("A", v).ToString());
      // IS NOT NULL is written as NOT in front of the IS NULL test.
      Assert.Equal("NOT A IS NULL", SelectFilter.CreateIsNotNull("A").ToString());
      // A lone value renders as nothing but its parameter, numbered from 1 again.
      Assert.Equal("@value1", SelectFilter.CreateValue(true).ToString());
      Assert.Equal(SelectFilterValueType.DateTime, SelectFilter.CreateValue(new DateTime(2024, 1, 1)).Value.Type);
    }

    [Fact]
    public void AFilterSentToTheServerKeepsItsClauseAndValues() {
      SelectFilter f = SelectFilter.CreateOR(
        SelectFilter.CreateIsGreater("Amount", new SelectFilterValue(3)),
        SelectFilter.CreateIsEqual("Name", new SelectFilterValue("x")));
      var ser = new DataContractSerializer(typeof(SelectFilter));
      var ms = new MemoryStream();
      ser.WriteObject(ms, f);
      ms.Position = 0;
      var back = (SelectFilter)ser.ReadObject(ms);

      // After the round trip the tree prints the same clause as before.
      Assert.Equal(f.ToString(), back.ToString());
      Assert.Equal(3, back.Left.Right.Value.IValue);
      // Only the slot that matches the value's type is filled, so the string slot of a number
      // stays null after the round trip.
      Assert.Null(back.Left.Right.Value.SValue);
      Assert.Equal("x", back.Right.Right.Value.SValue);
    }

    [Fact]
    public void OrderAndLimitGiveTheirSqlParts() {
      // CheckedColumn drops the space in the column name, turning Na me into Name.
      Assert.Equal("Name", new OrderByItem { Column = "Na me" }.CheckedColumn());
      Assert.False(Assert.Single(OrderByItem.GetDefault("Name")).Descending);
      Assert.True(Assert.Single(OrderByItem.GetDefaultDescending("Name")).Descending);
      // The leading space lets the limit be appended straight after the rest of a statement; the
      // two numbers appear in constructor order.
      Assert.Equal(" LIMIT 20,10", new SelectLimit(20, 10).SQL);
    }
  }
}
