/*
 * Checks how a service task condition works out when a service falls due and how far ahead it
 * warns. The fixture registers a service type holding the rule, two asset attribute types (7
 * double, 8 date) and an asset. The task condition reaches the rule through its service type and
 * condition IDs and starts from a base date and a base value of 1000. The same condition object
 * gives new answers after each change to the rule, the asset's readings or the configuration, so
 * its targets are worked out when read. Further tests check how the rule's Mode follows its source
 * and what setting a Mode clears.
 */
using System;
using System.Collections.Generic;
using ElneRel.SmartDispo.BusinessObjects;
using Xunit;

namespace BusinessObjects.Tests {
  public class ServiceConditionTests : IDisposable {
    private readonly Hosts hosts = new Hosts();
    private readonly ServiceType_Condition rule = new ServiceType_Condition { ServiceTypeConditionID = 5 };
    private readonly Asset asset;
    private readonly ServiceTask_Condition due;
    private static readonly DateTime Base = new DateTime(2024, 3, 1, 0, 0, 0, DateTimeKind.Utc);

    public ServiceConditionTests() {
      hosts.Db.Add(new ServiceType { ServiceTypeID = 2, Conditions = new List<ServiceType_Condition> { rule } });
      hosts.Db.Add(new AttributeType { AttributeTypeID = 7, EntityType = EntityTypes.etAsset, DataType = AttributeDataTypes.adtDouble });
      hosts.Db.Add(new AttributeType { AttributeTypeID = 8, EntityType = EntityTypes.etAsset, DataType = AttributeDataTypes.adtDateTime });
      asset = hosts.Db.Add(new Asset { AssetID = 4 });
      var task = new ServiceTask { ServiceTypeID = 2, AssetID = 4 };
      // The task points at service type 2 and asset 4, and ServiceTypeConditionID 5 picks the rule
      // out of that type's conditions.
      due = new ServiceTask_Condition { ServiceTask = task, ServiceTypeConditionID = 5, BaseDate = Base, BaseValue = 1000 };
    }
    public void Dispose() { hosts.Dispose(); }

    [Fact]
    public void ADateConditionIsDueAfterItsIntervalAndWarnsBefore() {
      rule.ConditionType = ConditionTypes.ctNow;
      rule.Intervall = 2;
      rule.IntervallUnit = IntervallUnits.iuMonths;

      // Two months come to 60 days, so a month counts as 30 days; without a setting the warning
      // lies 14 days before the target.
      Assert.Equal(Base.AddDays(60), due.TargetDate);
      Assert.Equal(Base.AddDays(60 - 14), due.ThresholdDate);
      // A date rule gives no target value.
      Assert.Null(due.TargetValue);

      hosts.Db.Config["SERVICE_THRESHOLD_DAYS"] = "7.5";
      // The configured text 7.5 replaces the 14 days, so fractional days are allowed.
      Assert.Equal(Base.AddDays(60 - 7.5), due.ThresholdDate);
    }

    [Theory]
    [InlineData(IntervallUnits.iuHours, 48, 2.0)]
    [InlineData(IntervallUnits.iuDays, 3, 3.0)]
    [InlineData(IntervallUnits.iuWeeks, 2, 14.0)]
    [InlineData(IntervallUnits.iuYears, 1, 365.0)]
    public void EachIntervalUnitAddsItsDays(IntervallUnits unit, double interval, double days) {
      rule.ConditionType = ConditionTypes.ctNow;
      rule.Intervall = interval;
      rule.IntervallUnit = unit;
      // 48 hours give 2 days, 2 weeks give 14 days and one year gives 365 days, each counted from
      // the base date.
      Assert.Equal(Base.AddDays(days), due.TargetDate);
    }

    [Fact]
    public void DateThresholdsCountInDaysOrAsAShareOfTheInterval() {
      rule.ConditionType = ConditionTypes.ctNow;
      rule.Intervall = 30;
      rule.IntervallUnit = IntervallUnits.iuDays;
      rule.ThresholdValue = 3;
      rule.ThresholdType = ThresholdTypes.ttValue;
      // A ttValue threshold counts days: 30 days minus 3 is day 27.
      Assert.Equal(Base.AddDays(27), due.ThresholdDate);
      rule.ThresholdValue = 0.2;
      rule.ThresholdType = ThresholdTypes.ttPercent;
      // With ttPercent the threshold is a share of the interval: 0.2 of 30 days is 6, so the
      // warning falls on day 24.
      Assert.Equal(Base.AddDays(24), due.ThresholdDate);

      // A date attribute makes the warning wait for the asset's reading.
      rule.ConditionType = ConditionTypes.ctAttribute;
      rule.CurrentAttributeTypeID = 8;
      Assert.Equal(Base.AddDays(30), due.TargetDate);
      // The target still comes from the base date, but with no reading for attribute 8 there is no
      // warning date yet.
      Assert.Null(due.ThresholdDate);
      asset.SetAttributeValue(8, Base);
      // Once the asset holds the date reading, the warning is again 6 days before the 30-day
      // target.
      Assert.Equal(Base.AddDays(24), due.ThresholdDate);

      // A value attribute has no date.
      rule.CurrentAttributeTypeID = 7;
      // Attribute 7 holds a double, so the rule no longer gives a date.
      Assert.Null(due.TargetDate);
    }

    [Fact]
    public void AValueConditionIsDueAfterItsIntervalOnceTheAssetHasAReading() {
      rule.ConditionType = ConditionTypes.ctAttribute;
      rule.CurrentAttributeTypeID = 7;
      rule.Intervall = 500;
      rule.IntervallUnit = IntervallUnits.iuFloatValue;
      // Before the asset has a reading for attribute 7 there is no target value.
      Assert.Null(due.TargetValue);

      asset.SetAttributeValue(7, 1234.0);
      // The target is the base value plus the interval, 1000 + 500; the reading 1234 only has to
      // exist.
      Assert.Equal(1500, due.TargetValue);
      // With no threshold set the warning lies 50 below the target, at 1450.
      Assert.Equal(1450, due.ThresholdValue);
      rule.ThresholdValue = 100;
      // A threshold of 100 gives 1500 - 100.
      Assert.Equal(1400, due.ThresholdValue);
      rule.ThresholdValue = 0.2;
      rule.ThresholdType = ThresholdTypes.ttPercent;
      // As a share, 0.2 of the interval 500 is 100, so the result is again 1400.
      Assert.Equal(1400, due.ThresholdValue);

      // Without an interval the base value is due, warned 20 units or the threshold before.
      rule.Intervall = null;
      // Without an interval the base value itself is due.
      Assert.Equal(1000, due.TargetValue);
      // With no interval to take a share of, the 0.2 is subtracted as it stands, giving 999.8.
      Assert.Equal(999.8, due.ThresholdValue);
      rule.ThresholdValue = null;
      // With neither interval nor threshold the default of 20 units applies, giving 980.
      Assert.Equal(980, due.ThresholdValue);

      // A time unit is not added to a value.
      rule.Intervall = 5;
      rule.IntervallUnit = IntervallUnits.iuDays;
      // A days unit on a value rule adds nothing, so the target stays at the base value of 1000.
      Assert.Equal(1000, due.TargetValue);

      Common.SetClientDBHelper(null);
      // With the helper set to null, both targets come out null.
      Assert.Null(due.TargetValue);
      Assert.Null(due.TargetDate);
    }

    [Theory]
    [InlineData(ConditionSourceType.csCreatedAt, null, false, ServiceTypeConditionModes.DateWithIntervall)]
    [InlineData(ConditionSourceType.csUserInput, 7L, false, ServiceTypeConditionModes.ValueWithIntervall)]
    [InlineData(ConditionSourceType.csUserInput, 8L, false, ServiceTypeConditionModes.DateWithIntervall)]
    [InlineData(ConditionSourceType.csUserInput, null, true, ServiceTypeConditionModes.Date)]
    [InlineData(ConditionSourceType.csAttribute, null, false, ServiceTypeConditionModes.ValueWithIntervall)]
    [InlineData(ConditionSourceType.csConstant, null, true, ServiceTypeConditionModes.Value)]
    public void TheModeFollowsTheSource(ConditionSourceType source, long? current, bool noInterval, ServiceTypeConditionModes mode) {
      // Per the data rows: creation time gives a date mode; user input follows the data type of
      // the current attribute, so double 7 gives a value mode and date 8 a date mode, and with no
      // attribute and no interval it gives plain Date; an attribute source gives a value mode, and
      // a constant without an interval gives plain Value.
      var c = new ServiceType_Condition { SourceType = source, CurrentAttributeTypeID = current, Intervall = noInterval ? (double?)null : 1 };
      Assert.Equal(mode, c.Mode);
    }

    [Fact]
    public void SettingTheModeDropsWhatItNoLongerNeeds() {
      var c = new ServiceType_Condition {
        ConditionType = ConditionTypes.ctAttribute, CurrentAttributeTypeID = 7, SourceType = ConditionSourceType.csUserInput,
        BaseAttributeTypeID = 8, Intervall = 500, IntervallUnit = IntervallUnits.iuYears
      };
      // Switching to ValueWithIntervall keeps the current attribute and the interval, clears the
      // base attribute and sets the unit to iuFloatValue.
      c.Mode = ServiceTypeConditionModes.ValueWithIntervall;
      Assert.Equal(7, c.CurrentAttributeTypeID);
      Assert.Null(c.BaseAttributeTypeID);
      Assert.Equal(500, c.Intervall);
      Assert.Equal(IntervallUnits.iuFloatValue, c.IntervallUnit);

      c.Mode = ServiceTypeConditionModes.Date;
      Assert.Null(c.Intervall);
      // Date clears the interval, and the unit then reads iuYears.
      Assert.Equal(IntervallUnits.iuYears, c.IntervallUnit);

      // Creation time gives only dates: a value mode moves the source to user input.
      var created = new ServiceType_Condition { SourceType = ConditionSourceType.csCreatedAt };
      created.Mode = ServiceTypeConditionModes.Value;
      Assert.Equal(ConditionSourceType.csUserInput, created.SourceType);

      // Comparing against now needs no current attribute.
      c.ConditionType = ConditionTypes.ctNow;
      Assert.Null(c.CurrentAttributeTypeID);
    }
  }
}
