// The setup screens' calls that 095 did not answer as the client's contexts read them, run as the RIA server
// stand-in runs them (the proxy's parameter names) on a recording connection as a signed-in user: the procedure calls
// and SQL each sends, and the rows it reads; a new AR/AP reporting group takes the key its procedure gives.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using Xunit;
using static WorkBook.Tests.Net48.ServerServices.DomainServiceCalls;
using CompanySettings = WorkBook.Server.Services.Setup.CompanySettings;
using CurrencyDefinitions = WorkBook.Server.Services.Setup.Finance.CurrencyDefinitions;
using EmployeeSettings = WorkBook.Server.Services.Setup.EmployeeSettings;
using Finance = WorkBook.Server.Services.Setup.Finance;
using Miscellaneous = WorkBook.Server.Services.Setup.Miscellaneous;
using Mileage = WorkBook.Server.Services.Setup.MileageSettings;
using ReportProfiles = WorkBook.Server.Services.Setup.FolderReportDocument;
using Resource = WorkBook.Server.Services.Setup.CustomerSettings.Resource;
using Subsistence = WorkBook.Server.Services.Setup.CompanySettings.SubsistenceAllowance;

namespace WorkBook.Tests.Net48.ServerServices
{
    /// <summary>
    /// Each test drives one setup domain service through Query, Invoke or Submit inside AsEmployee,
    /// then checks connection.Commands by position. The indices assume each call sends exactly the
    /// commands counted, so a call that sends one more or one fewer command shifts every later
    /// index in that test.
    /// </summary>
    public class SetupClientCallsTests
    {
        [Provider(typeof(Sql2008Provider))]
        private sealed class MileageContext : Mileage.MileageSettingDataClassesDataContext { public MileageContext(IDbConnection connection) : base(connection) { } }
        /// <summary>
        /// Overriding CreateDataContext makes the domain service work on the context built over the
        /// test's connection, so every command it sends is recorded by that connection.
        /// </summary>
        private sealed class MileageService : Mileage.MileageSettingDomainService
        {
            /// <summary>
            /// Built once in the constructor and returned on every CreateDataContext call, so all
            /// operations of one service instance share one context and its change tracking.
            /// </summary>
            private readonly Mileage.MileageSettingDataClassesDataContext context;
            public MileageService(IDbConnection connection) { context = new MileageContext(connection); }
            protected override Mileage.MileageSettingDataClassesDataContext CreateDataContext() => context;
        }

        /// <summary>
        /// Same pairing as the mileage classes: a provider-marked context on the given connection
        /// and a service that hands that one context out.
        /// </summary>
        [Provider(typeof(Sql2008Provider))]
        private sealed class CapacityContext : Resource.ResourceCapacityProfileDataClassesDataContext { public CapacityContext(IDbConnection connection) : base(connection) { } }
        private sealed class CapacityService : Resource.ResourceCapacityProfileDomainService
        {
            private readonly Resource.ResourceCapacityProfileDataClassesDataContext context;
            public CapacityService(IDbConnection connection) { context = new CapacityContext(connection); }
            protected override Resource.ResourceCapacityProfileDataClassesDataContext CreateDataContext() => context;
        }

        [Provider(typeof(Sql2008Provider))]
        private sealed class ReportProfileContext : ReportProfiles.ReportProfileDataClassesDataContext { public ReportProfileContext(IDbConnection connection) : base(connection) { } }
        private sealed class ReportProfileService : ReportProfiles.ReportProfileDomainService
        {
            private readonly ReportProfiles.ReportProfileDataClassesDataContext context;
            public ReportProfileService(IDbConnection connection) { context = new ReportProfileContext(connection); }
            protected override ReportProfiles.ReportProfileDataClassesDataContext CreateDataContext() => context;
        }

        [Provider(typeof(Sql2008Provider))]
        private sealed class PaymentMethodContext : CompanySettings.PaymentMethodDataClassesDataContext { public PaymentMethodContext(IDbConnection connection) : base(connection) { } }
        private sealed class PaymentMethodService : CompanySettings.PaymentMethodDomainService
        {
            private readonly CompanySettings.PaymentMethodDataClassesDataContext context;
            public PaymentMethodService(IDbConnection connection) { context = new PaymentMethodContext(connection); }
            protected override CompanySettings.PaymentMethodDataClassesDataContext CreateDataContext() => context;
        }

        [Provider(typeof(Sql2008Provider))]
        private sealed class BankHolidayContext : Miscellaneous.CompanyBankHolidayDataClassesDataContext { public BankHolidayContext(IDbConnection connection) : base(connection) { } }
        private sealed class BankHolidayService : Miscellaneous.CompanyBankHolidayDomainService
        {
            private readonly Miscellaneous.CompanyBankHolidayDataClassesDataContext context;
            public BankHolidayService(IDbConnection connection) { context = new BankHolidayContext(connection); }
            protected override Miscellaneous.CompanyBankHolidayDataClassesDataContext CreateDataContext() => context;
        }

        [Provider(typeof(Sql2008Provider))]
        private sealed class StandardTextsContext : CompanySettings.StandardTextsDataClassesDataContext { public StandardTextsContext(IDbConnection connection) : base(connection) { } }
        private sealed class StandardTextsService : CompanySettings.StandardTextsDomainService
        {
            private readonly CompanySettings.StandardTextsDataClassesDataContext context;
            public StandardTextsService(IDbConnection connection) { context = new StandardTextsContext(connection); }
            protected override CompanySettings.StandardTextsDataClassesDataContext CreateDataContext() => context;
        }

        [Provider(typeof(Sql2008Provider))]
        private sealed class BasicSettingContext : EmployeeSettings.BasicSettingDataClassesDataContext { public BasicSettingContext(IDbConnection connection) : base(connection) { } }
        private sealed class BasicSettingService : EmployeeSettings.BasicSettingDomainService
        {
            private readonly EmployeeSettings.BasicSettingDataClassesDataContext context;
            public BasicSettingService(IDbConnection connection) { context = new BasicSettingContext(connection); }
            protected override EmployeeSettings.BasicSettingDataClassesDataContext CreateDataContext() => context;
        }

        [Provider(typeof(Sql2008Provider))]
        private sealed class CurrencyDefinitionsContext : CurrencyDefinitions.CurrencyDefinitionsDataClassesDataContext { public CurrencyDefinitionsContext(IDbConnection connection) : base(connection) { } }
        private sealed class CurrencyDefinitionsService : CurrencyDefinitions.CurrencyDefinitionsDomainService
        {
            private readonly CurrencyDefinitions.CurrencyDefinitionsDataClassesDataContext context;
            public CurrencyDefinitionsService(IDbConnection connection) { context = new CurrencyDefinitionsContext(connection); }
            protected override CurrencyDefinitions.CurrencyDefinitionsDataClassesDataContext CreateDataContext() => context;
        }

        [Provider(typeof(Sql2008Provider))]
        private sealed class SubsistenceContext : Subsistence.SubsistenceAllowanceDataClassesDataContext { public SubsistenceContext(IDbConnection connection) : base(connection) { } }
        private sealed class SubsistenceService : Subsistence.SubsistenceAllowanceDomainService
        {
            private readonly Subsistence.SubsistenceAllowanceDataClassesDataContext context;
            public SubsistenceService(IDbConnection connection) { context = new SubsistenceContext(connection); }
            protected override Subsistence.SubsistenceAllowanceDataClassesDataContext CreateDataContext() => context;
        }

        /// <summary>
        /// The reporting-group service is called directly through InsertArpGrp in its test, not
        /// through Submit, but it still gets its context here.
        /// </summary>
        [Provider(typeof(Sql2008Provider))]
        private sealed class ArapGroupContext : Finance.ARAPGroupDataClassesDataContext { public ArapGroupContext(IDbConnection connection) : base(connection) { } }
        private sealed class ArapGroupService : Finance.ARAPGroupDomainService
        {
            private readonly Finance.ARAPGroupDataClassesDataContext context;
            public ArapGroupService(IDbConnection connection) { context = new ArapGroupContext(connection); }
            protected override Finance.ARAPGroupDataClassesDataContext CreateDataContext() => context;
        }

        /// <summary>
        /// Builds an empty DataTable with the named, typed columns in the order given. Tests add
        /// rows and return the table as a command's answer, so names and types must match what the
        /// context maps from a result by column name.
        /// </summary>
        private static DataTable Rows(params (string Name, Type Type)[] columns)
        {
            var table = new DataTable();
            foreach (var column in columns)
            {
                table.Columns.Add(column.Name, column.Type);
            }
            return table;
        }

        /// <summary>Runs the action as the signed-in employee 57 with the company 3 chosen.</summary>
        private static void AsEmployee(Action action) => AsUser("setup57", 57, 1030, action, new HttpCookie("SelectedCompany", "3"));

        [Fact]
        public void The_mileage_locations_load_their_pairs_with_ids_and_kilometres_add_delete_and_save_a_pair_and_the_mileage_list_loads_the_companys_vat_codes()
        {
            // Columns of the DriveLocationCombinations view. Distance is stored as 16.09344, so
            // the loaded pair reads DistanceKM 16.09344 and 10 miles, since 16.09344 / 1.609344 =
            // 10.
            var pairs = Rows(("RecId", typeof(int)), ("LocADescription", typeof(string)), ("LocBDescription", typeof(string)), ("Distance", typeof(float)),
                ("AllowEditDistance", typeof(bool)), ("LocAId", typeof(int)), ("LocBId", typeof(int)), ("Duration", typeof(long)));
            pairs.Rows.Add(7, "Office", "Airport", 16.09344f, true, 5, 6, 1260L);
            // The same pair (LocA 5, LocB 6, RecId 7, Duration 1260) as it sits in
            // DriveLocationsRef; it answers the reads of that table made around the save.
            var reference = Rows(("LocA", typeof(int)), ("LocB", typeof(int)), ("Distance", typeof(float)), ("AllowEditDistance", typeof(bool)), ("RecId", typeof(int)), ("Duration", typeof(long)));
            reference.Rows.Add(5, 6, 16.09344f, true, 7, 1260L);
            // The branches are tried in order. The view read gets pairs. A read FROM
            // DriveLocationsRef gets reference, and the StartsWith("UPDATE") test keeps the save's
            // own UPDATE, which also names that table, out of this branch. That UPDATE falls to
            // the third branch and gets OneValue(7). Anything else, such as the ArpVat read or the
            // procedure calls, gets an empty table.
            var connection = new RecordingConnection
            {
                Answer = c => c.CommandText.Contains("[dbo].[DriveLocationCombinations]") ? pairs
                    : c.CommandText.Contains("FROM [dbo].[DriveLocationsRef]") && !c.CommandText.StartsWith("UPDATE") ? reference
                    : c.CommandText.StartsWith("UPDATE") ? OneValue(7) : new DataTable()
            };

            // Captured outside the lambda so the loaded pair can be the original in both later
            // update submissions.
            Mileage.DriveLocationCombination pair = null;
            AsEmployee(() =>
            {
                using (var service = new MileageService(connection))
                {
                    // Commands[0]: the view read, which returns the single pair.
                    pair = Query(service, "GetDriveLocationCombinations", new Dictionary<string, object>()).Cast<Mileage.DriveLocationCombination>().Single();
                    // Commands[1]: the signed-in user 57 becomes @AppUserId, and the decimal 12.5m
                    // passes through unchanged as @Distance.
                    Invoke(service, "MileageLocationAdd", new Dictionary<string, object> { { "locA", 5 }, { "locB", 9 }, { "Distance", 12.5m } });
                    // Two ids in the list give two delete calls, Commands[2] and Commands[3], each
                    // with user 57 and one RecId.
                    Invoke(service, "MileageLocationDel", new Dictionary<string, object> { { "RecId", new List<int> { 7, 8 } } });
                    // Commands[4]: the company filter value 3 comes from the SelectedCompany
                    // cookie set by AsEmployee, since no argument names a company.
                    Assert.Empty(Query(service, "GetArpVat", new Dictionary<string, object>()).Cast<object>());
                }
                // A fresh service means the submit runs on a new context, not on the one that just
                // loaded pair.
                using (var service = new MileageService(connection))
                {
                    // Distance 20 and Duration 1500 both differ from the loaded 16.09344 and 1260,
                    // so the save must carry both new values.
                    var edited = new Mileage.DriveLocationCombination { RecId = 7, LocAId = 5, LocBId = 6, Distance = 20f, AllowEditDistance = false, Duration = 1500 };
                    Submit(service, new ChangeSetEntry(1, edited, pair, DomainOperation.Update));
                }
            });

            Assert.Contains("[t0].[LocAId], [t0].[LocBId], [t0].[Duration]", connection.Commands[0].CommandText);
            Assert.Contains("FROM [dbo].[DriveLocationCombinations] AS [t0]", connection.Commands[0].CommandText);
            Assert.Contains("ORDER BY [t0].[LocADescription], [t0].[LocBDescription]", connection.Commands[0].CommandText);
            // Rounding DistanceMiles to three places absorbs float error in the kilometre-to-mile
            // step, so 16.09344 km compares equal to 10.
            Assert.Equal((5, 6, 1260L, 16.09344f, 10f), (pair.LocAId, pair.LocBId, pair.Duration, pair.DistanceKM, (float)Math.Round(pair.DistanceMiles.Value, 3)));

            var add = connection.Commands[1];
            Assert.Contains("[dbo].[JobMileageLocationCombinatiponAdd] @AppUserId = @p0, @LocationA = @p1, @LocationB = @p2, @Distance = @p3, @RecId = @p4 OUTPUT", add.CommandText);
            // Only the four inputs are compared; @p4 is the @RecId OUTPUT parameter.
            Assert.Equal(new object[] { 57, 5, 9, 12.5m }, new[] { "@p0", "@p1", "@p2", "@p3" }.Select(p => Parameter(add, p)).ToArray());
            // Read pairwise from the two delete calls: (57, 7) then (57, 8), in list order.
            Assert.Equal(new object[] { 57, 7, 57, 8 }, connection.Commands.Skip(2).Take(2).SelectMany(c => new[] { Parameter(c, "@p0"), Parameter(c, "@p1") }).ToArray());
            Assert.All(connection.Commands.Skip(2).Take(2), c => Assert.Contains("[dbo].[JobMileageLocationCombinatiponDelete] @ResourceId = @p0, @RecId = @p1", c.CommandText));

            var vats = connection.Commands[4];
            Assert.Contains("FROM [dbo].[ArpVat] AS [t0]", vats.CommandText);
            Assert.Contains("WHERE ([t0].[CompId]) = @p0", vats.CommandText);
            Assert.Equal(3, Parameter(vats, "@p0"));

            // The save is taken as the last command, whatever reads the submit sends before it.
            var save = connection.Commands.Last();
            Assert.StartsWith("UPDATE [dbo].[DriveLocationsRef]", save.CommandText);
            Assert.Contains("SET [Distance] = @p", save.CommandText);
            // The values are compared as boxed objects, so they must be a float 20f and a long
            // 1500L; an int or double with the same number would not match.
            Assert.Contains(20f, save.Parameters.Cast<System.Data.Common.DbParameter>().Select(p => p.Value));
            Assert.Contains(1500L, save.Parameters.Cast<System.Data.Common.DbParameter>().Select(p => p.Value));

            // A new duration alone (the route suggestion's, with the same distance) is saved too.
            AsEmployee(() =>
            {
                using (var service = new MileageService(connection))
                {
                    // Distance equals the loaded 16.09344 and only Duration changes (1260 to
                    // 1500), so the UPDATE must set Duration even when the distance is unchanged.
                    var edited = new Mileage.DriveLocationCombination { RecId = 7, LocAId = 5, LocBId = 6, Distance = 16.09344f, AllowEditDistance = true, Duration = 1500 };
                    Submit(service, new ChangeSetEntry(1, edited, pair, DomainOperation.Update));
                }
            });
            // The same connection keeps recording across both AsEmployee runs, so Last() is this
            // second save.
            Assert.StartsWith("UPDATE [dbo].[DriveLocationsRef]", connection.Commands.Last().CommandText);
            Assert.Contains("SET [Duration] = @p", connection.Commands.Last().CommandText);
        }

        [Fact]
        public void The_company_capacity_profiles_load_named_by_their_company_a_company_without_one_gets_one_and_a_removed_one_is_deleted()
        {
            // One column for each Column-mapped property of the view class, so every mapped member
            // finds its column. Nullable.GetUnderlyingType unwraps types such as int?, because
            // DataTable columns do not accept Nullable types.
            var profiles = new DataTable();
            foreach (var property in typeof(Resource.ResourceCapProfileStandardViewComp).GetProperties().Where(p => p.IsDefined(typeof(ColumnAttribute), false)))
            {
                profiles.Columns.Add(property.Name, Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType);
            }
            // Added after the loop because it is not one of the mapped properties; adding a
            // duplicate name would throw. The profile read takes it from the joined Comp table.
            profiles.Columns.Add("CompName", typeof(string));
            var row = profiles.NewRow();
            // ID 41 is the key that the later delete sends as RecId.
            row["ID"] = 41;
            row["CompId"] = 3;
            row["ResTypeId"] = 2;
            // NormMon 7.5 plus AddMon 1 gives the TotalMon of 8.5 checked below.
            row["NormMon"] = 7.5m;
            row["AddMon"] = 1m;
            row["CompName"] = "Nordic Ltd";
            profiles.Rows.Add(row);
            // Only the profile read gets rows. The company query also names CompName and
            // ResCapProfileStandard, but only inside its NOT EXISTS subquery, so the EXISTS test
            // sends it an empty table.
            var connection = new RecordingConnection { Answer = c => c.CommandText.Contains("[CompName]") && c.CommandText.Contains("[ResCapProfileStandard]") && !c.CommandText.Contains("EXISTS") ? profiles : new DataTable() };

            Resource.ResourceCapProfileStandardViewComp profile = null;
            AsEmployee(() =>
            {
                using (var service = new CapacityService(connection))
                {
                    // Commands[0]: active companies with no standard profile yet, empty here.
                    Assert.Empty(Query(service, "GetCompaniesForCapacityProfile", new Dictionary<string, object>()).Cast<object>());
                    // Commands[1]: the view joined to Comp, yielding the one row built above.
                    profile = Query(service, "GetResourceCapProfileStandardViewsComps", new Dictionary<string, object>()).Cast<Resource.ResourceCapProfileStandardViewComp>().Single();
                    // Commands[2]: creates a standard profile for company 4 under user 57.
                    Invoke(service, "ResCapProfileCompanyStandardAdd", new Dictionary<string, object> { { "compId", 4 } });
                }
                using (var service = new CapacityService(connection))
                {
                    // A delete needs no original, so null is passed; it becomes Commands[3], keyed
                    // on the row's ID 41.
                    Submit(service, new ChangeSetEntry(1, profile, null, DomainOperation.Delete));
                }
            });

            var companies = connection.Commands[0].CommandText;
            Assert.Contains("FROM [dbo].[Comp] AS [t0]", companies);
            Assert.Contains("WHERE ([t0].[IsActive] = 1) AND (NOT (EXISTS(", companies);
            Assert.Contains("FROM [dbo].[ResCapProfileStandard] AS [t1]", companies);
            Assert.Contains("WHERE [t1].[CompId] = ([t0].[CompID])", companies);
            Assert.Contains("ORDER BY [t0].[CompName]", companies);
            Assert.Contains("INNER JOIN [dbo].[Comp] AS [t1] ON [t0].[CompId] = ([t1].[CompID])", connection.Commands[1].CommandText);
            // ResTypeName comes back as the joined company name "Nordic Ltd", and TotalMon is 7.5
            // + 1 = 8.5.
            Assert.Equal((41, 3, "Nordic Ltd", 8.5m), (profile.ID, profile.CompId, profile.ResTypeName, profile.TotalMon));
            var add = connection.Commands[2];
            Assert.Contains("[dbo].[ResCapProfileCompanyStandardAdd] @UID = @p0, @CompId = @p1", add.CommandText);
            Assert.Equal((57, 4), (Parameter(add, "@p0"), Parameter(add, "@p1")));
            var delete = connection.Commands[3];
            Assert.StartsWith("DELETE FROM [dbo].[ResCapProfileStandard] WHERE ([RecId] = @p0)", delete.CommandText);
            Assert.Equal(41, Parameter(delete, "@p0"));
        }

        [Fact]
        public void A_capacity_profile_given_to_many_lists_the_reference_types_resources_and_adds_the_chosen_ones_from_a_date()
        {
            // Returned for every command, including the multi-add call, whose result the test does
            // not read.
            var references = Rows(("RefId", typeof(int)), ("RefName", typeof(string)), ("IsSelected", typeof(bool)));
            references.Rows.Add(5, "Anna Berg", false);
            var connection = new RecordingConnection { Answer = c => references };

            Resource.ResCapProfileAddMultiRefListResult[] list = null;
            AsEmployee(() =>
            {
                using (var service = new CapacityService(connection))
                {
                    // Commands[0]: the procedure gets user 57 and reference type 2 and returns the
                    // one resource row.
                    list = Query(service, "GetRefList", new Dictionary<string, object> { { "refType", 2 } }).Cast<Resource.ResCapProfileAddMultiRefListResult>().ToArray();
                    // Commands[1]: refIds travels as one comma-separated string, passed through
                    // unchanged as @RefIds.
                    Invoke(service, "ResCapProfileMultiAdd", new Dictionary<string, object> { { "refType", 2 }, { "refIds", "5,9" }, { "validFrom", new DateTime(2027, 1, 1) } });
                }
            });

            Assert.Contains("[dbo].[ResCapProfileAddMultiRefList] @UID = @p0, @RefType = @p1", connection.Commands[0].CommandText);
            Assert.Equal((57, 2), (Parameter(connection.Commands[0], "@p0"), Parameter(connection.Commands[0], "@p1")));
            // bool.ToString renders IsSelected as "False".
            Assert.Equal(new[] { "5 Anna Berg False" }, list.Select(r => r.RefId + " " + r.RefName + " " + r.IsSelected).ToArray());
            var add = connection.Commands[1];
            Assert.Contains("[dbo].[ResCapProfileMultiAdd] @UID = @p0, @RefType = @p1, @RefIds = @p2, @ValidFrom = @p3", add.CommandText);
            Assert.Equal(new object[] { 57, 2, "5,9", new DateTime(2027, 1, 1) }, new[] { "@p0", "@p1", "@p2", "@p3" }.Select(p => Parameter(add, p)).ToArray());
        }

        [Fact]
        public void The_report_profile_lists_the_reports_and_narrows_its_tree_to_one_and_a_default_layout_or_watermark_is_added_with_its_priority_and_invoice_type()
        {
            var tree = Rows(("RepId", typeof(int)), ("HasAccess", typeof(bool)), ("RepCap", typeof(string)));
            tree.Rows.Add(308, true, "Group result");
            tree.Rows.Add(264, false, "Budget");
            // Only the RepPorfileList procedure gets the two-report tree; the report list and the
            // add procedures get empty tables.
            var connection = new RecordingConnection { Answer = c => c.CommandText.Contains("RepPorfileList") ? tree : new DataTable() };

            ReportProfiles.RepPorfileListData[] narrowed = null;
            ReportProfiles.ReferenceType[] kinds = null;
            AsEmployee(() =>
            {
                using (var service = new ReportProfileService(connection))
                {
                    Assert.Empty(Query(service, "GetReportList", new Dictionary<string, object>()).Cast<object>());
                    // The procedure answers both 308 and 264, yet only 308 comes back, so
                    // narrowing to RepId 308 happens on the rows after they are read.
                    narrowed = Query(service, "RepPorfileList", new Dictionary<string, object> { { "repProfileId", 2 }, { "RepId", 308 } }).Cast<ReportProfiles.RepPorfileListData>().ToArray();
                    // This query sends no command: the layout add is Commands[2], right after the
                    // report list (0) and the profile tree (1). So the four reference kinds come
                    // without any call to the connection.
                    kinds = Query(service, "GetReferenceType", new Dictionary<string, object>()).Cast<ReportProfiles.ReferenceType>().ToArray();
                    // Commands[2] and Commands[3]: each argument maps to its procedure parameter
                    // in order, after @UID.
                    Invoke(service, "RepDefaultLayoutAdd", new Dictionary<string, object> { { "repId", 308 }, { "layoutId", 4 }, { "refType", 1 }, { "refId", 3 }, { "priority", 2 }, { "invoiceType", 1 } });
                    Invoke(service, "RepDefaultWatermarkAdd", new Dictionary<string, object> { { "repId", 308 }, { "watermarkId", 6 }, { "refType", 3 }, { "refId", 40 }, { "priority", 1 }, { "invoiceType", 2 } });
                }
            });

            Assert.Contains("SELECT [t0].[RepId] AS [ReportId], [t0].[RepCaption] AS [ReportCaption]", connection.Commands[0].CommandText);
            Assert.Contains("FROM [dbo].[Rep] AS [t0]", connection.Commands[0].CommandText);
            Assert.Contains("ORDER BY [t0].[RepCaption]", connection.Commands[0].CommandText);
            Assert.Equal(new[] { "308 Group result" }, narrowed.Select(r => r.RepId + " " + r.RepCap).ToArray());
            Assert.Equal(new[] { "1 Company", "2 Division", "3 Customer", "4 Supplier" }, kinds.Select(k => k.Id + " " + k.Name).ToArray());
            var layout = connection.Commands[2];
            Assert.Contains("[dbo].[RepDefaultLayoutAdd] @UID = @p0, @RepId = @p1, @LayoutId = @p2, @RefType = @p3, @RefId = @p4, @Priority = @p5, @InvoiceType = @p6", layout.CommandText);
            // @p0 is user 57; @p1 to @p6 follow the argument order 308, 4, 1, 3, 2, 1.
            Assert.Equal(new object[] { 57, 308, 4, 1, 3, 2, 1 }, Enumerable.Range(0, 7).Select(n => Parameter(layout, "@p" + n)).ToArray());
            var watermark = connection.Commands[3];
            Assert.Contains("[dbo].[RepDefaultWatermarkAdd] @UID = @p0, @RepId = @p1, @WatermarkId = @p2, @RefType = @p3, @RefId = @p4, @Priority = @p5, @InvoiceType = @p6", watermark.CommandText);
            Assert.Equal(new object[] { 57, 308, 6, 3, 40, 1, 2 }, Enumerable.Range(0, 7).Select(n => Parameter(watermark, "@p" + n)).ToArray());
        }

        [Fact]
        public void An_epay_or_kid_payment_mode_gets_its_values_from_the_pay_mode_procedures()
        {
            // No Answer is set, so the test checks only the calls sent, not any values read back.
            var connection = new RecordingConnection();

            AsEmployee(() =>
            {
                using (var service = new PaymentMethodService(connection))
                {
                    // The two calls become Commands[0] and Commands[1], each with user 57 and its
                    // own pay mode id.
                    Invoke(service, "set2EpayValues", new Dictionary<string, object> { { "payModeId", 12 } });
                    Invoke(service, "set2KIDValues", new Dictionary<string, object> { { "payModeId", 13 } });
                }
            });

            Assert.Contains("[dbo].[PayModeDbSet2EpayValues] @UID = @p0, @PayModeID = @p1", connection.Commands[0].CommandText);
            Assert.Equal((57, 12), (Parameter(connection.Commands[0], "@p0"), Parameter(connection.Commands[0], "@p1")));
            Assert.Contains("[dbo].[PayModeDbSet2KIDValues] @UID = @p0, @PayModeID = @p1", connection.Commands[1].CommandText);
            Assert.Equal((57, 13), (Parameter(connection.Commands[1], "@p0"), Parameter(connection.Commands[1], "@p1")));
        }

        [Fact]
        public void The_holiday_years_load_the_companies_and_a_companys_periods_and_a_new_period_is_made_for_the_company()
        {
            var connection = new RecordingConnection();

            AsEmployee(() =>
            {
                using (var service = new BankHolidayService(connection))
                {
                    // Commands[0]: the company list; Commands[1]: the periods for compId 3, which
                    // becomes @p0.
                    Assert.Empty(Query(service, "GetCompanies", new Dictionary<string, object>()).Cast<object>());
                    Assert.Empty(Query(service, "GetHolidayYear", new Dictionary<string, object> { { "compId", 3 } }).Cast<object>());
                    // Commands[2]: the new-period procedure. Its @HoliPeriodIdNew OUTPUT parameter
                    // @p2 is not compared.
                    Invoke(service, "HolidayPeriodNew", new Dictionary<string, object> { { "compId", 3 } });
                }
            });

            Assert.Contains("FROM [dbo].[Comp] AS [t0]", connection.Commands[0].CommandText);
            Assert.Contains("ORDER BY [t0].[CompName]", connection.Commands[0].CommandText);
            var periods = connection.Commands[1];
            Assert.Contains("FROM [dbo].[CompHoliPeriod] AS [t0]", periods.CommandText);
            Assert.Contains("WHERE [t0].[CompId] = @p0", periods.CommandText);
            Assert.Contains("ORDER BY [t0].[HoliStartDate]", periods.CommandText);
            Assert.Equal(3, Parameter(periods, "@p0"));
            var period = connection.Commands[2];
            Assert.Contains("[dbo].[HoliPeriodNew] @UID = @p0, @CompId = @p1, @HoliPeriodIdNew = @p2 OUTPUT", period.CommandText);
            Assert.Equal((57, 3), (Parameter(period, "@p0"), Parameter(period, "@p1")));
        }

        [Fact]
        public void The_standard_texts_load_the_companys_texts_with_their_language_and_element()
        {
            var connection = new RecordingConnection();

            AsEmployee(() =>
            {
                using (var service = new StandardTextsService(connection))
                {
                    // The only command sent; it joins texts to Lang and to EnumDescr for the
                    // element group.
                    Assert.Empty(Query(service, "GetComponentTextsByCompany", new Dictionary<string, object> { { "companyId", 3 } }).Cast<object>());
                }
            });

            var texts = connection.Commands.Single();
            Assert.Contains("FROM [dbo].[CompText] AS [t0]", texts.CommandText);
            Assert.Contains("INNER JOIN [dbo].[Lang] AS [t1] ON [t0].[LCID] = [t1].[LCID]", texts.CommandText);
            Assert.Contains("[dbo].[EnumDescr] AS [t2]", texts.CommandText);
            Assert.Contains("[t2].[ValNum] AS [GrpId]", texts.CommandText);
            Assert.Contains("ORDER BY [t2].[SortIndex], [t1].[LangName]", texts.CommandText);
            // @p0 is the company 3 passed in; @p1 is fixed at 268 by the query itself, not by any
            // argument.
            Assert.Equal((3, 268), (Parameter(texts, "@p0"), Parameter(texts, "@p1")));
        }

        [Fact]
        public void An_employee_moved_to_another_company_chooses_among_all_companies()
        {
            var connection = new RecordingConnection();

            AsEmployee(() =>
            {
                using (var service = new BasicSettingService(connection))
                {
                    // One query lists every company ordered by name; Single() proves no other
                    // command is sent.
                    Assert.Empty(Query(service, "GetAllCompanies", new Dictionary<string, object>()).Cast<object>());
                }
            });

            Assert.Contains("FROM [dbo].[Comp] AS [t0]", connection.Commands.Single().CommandText);
            Assert.Contains("ORDER BY [t0].[CompName]", connection.Commands.Single().CommandText);
        }

        [Fact]
        public void A_new_currency_is_added_with_its_rate_in_each_currency_table()
        {
            // Every INSERT is answered with OneValue(31), which the service takes as the new
            // currency's id.
            var connection = new RecordingConnection { Answer = c => c.CommandText.StartsWith("INSERT") ? OneValue(31) : new DataTable() };

            object id = null;
            AsEmployee(() =>
            {
                using (var service = new CurrencyDefinitionsService(connection))
                {
                    // Invoke returns the new currency id; the test expects 31.
                    id = Invoke(service, "InsertCurrencyAndCurrencyRates", new Dictionary<string, object>
                    {
                        { "currency", new CurrencyDefinitions.Currency { IsoCode = "NOK", CurrencyName = "Norwegian krone" } },
                        { "rateList", new List<CurrencyDefinitions.RateTable> { new CurrencyDefinitions.RateTable { CurrencyTableID = 1, Rate = 68.5m }, new CurrencyDefinitions.RateTable { CurrencyTableID = 2, Rate = 9.2m } } }
                    });
                }
            });

            // Commands[0] inserts the currency row; its parameters carry the ISO code NOK.
            Assert.StartsWith("INSERT INTO [dbo].[Currency]", connection.Commands[0].CommandText);
            Assert.Contains("NOK", connection.Commands[0].Parameters.Cast<System.Data.Common.DbParameter>().Select(p => p.Value));
            Assert.Equal(31, id);
            // Every command after the insert is a rate call, one for each RateTable in the list.
            Assert.All(connection.Commands.Skip(1), c => Assert.Contains("[dbo].[CurrencyAddRate] @UID = @p0, @CurrencyTableId = @p1, @CurrencyID = @p2, @Rate = @p3, @StartDate = @p4", c.CommandText));
            // Read as (table, currency, rate) triples: (1, 31, 68.5) and (2, 31, 9.2). The
            // currency id 31 in each comes from the insert's answer.
            Assert.Equal(new object[] { 1, 31, 68.5m, 2, 31, 9.2m }, connection.Commands.Skip(1).SelectMany(c => new[] { Parameter(c, "@p1"), Parameter(c, "@p2"), Parameter(c, "@p3") }).ToArray());
            // The start date sent is today's date, not a value from the arguments.
            Assert.Equal(DateTime.Today, Parameter(connection.Commands[1], "@p4"));
        }

        [Fact]
        public void The_price_rows_edited_in_a_subsistence_allowance_list_are_saved_whether_the_sale_rate_or_the_cost_changed()
        {
            // Builds view rows that differ only in RecId, sale rate and cost, so each change-set
            // entry changes exactly one price field.
            Subsistence.SubsistenceAllowanceGrpDataVw Row(int recId, decimal unitRateSale, decimal cost) => new Subsistence.SubsistenceAllowanceGrpDataVw
            {
                RecId = recId, compid = 3, SubsistenceId = 4, SubsistenceName = "Breakfast", SubsistenceAllowanceGrpID = 2, DefaultCost = 10m, UnitRateSale = unitRateSale, Cost = cost, CalculatorUnit = 1, Active = true
            };
            var connection = new RecordingConnection();

            AsEmployee(() =>
            {
                using (var service = new SubsistenceService(connection))
                {
                    // Entry 1 changes UnitRateSale from 90 to 95 only; entry 2 changes Cost from
                    // 40 to 45 only. Both have to be saved.
                    Submit(service, new ChangeSetEntry(1, Row(8, 95m, 40m), Row(8, 90m, 40m), DomainOperation.Update),
                        new ChangeSetEntry(2, Row(9, 90m, 45m), Row(9, 90m, 40m), DomainOperation.Update));
                }
            });

            // Other commands may be sent during the submit, so only UPDATEs on the view are
            // counted.
            var updates = connection.Commands.Where(c => c.CommandText.Contains("UPDATE") && c.CommandText.Contains("SubsistenceAllowanceGrpDataVw")).ToList();
            // One UPDATE per edited row, whichever field changed.
            Assert.Equal(2, updates.Count);
            Assert.Contains(updates, c => c.CommandText.Contains("UnitRateSale") && c.Parameters.Cast<System.Data.Common.DbParameter>().Any(p => Equals(p.Value, 95m)));
            Assert.Contains(updates, c => c.CommandText.Contains("Cost") && c.Parameters.Cast<System.Data.Common.DbParameter>().Any(p => Equals(p.Value, 45m)));
        }

        [Fact]
        public void A_new_reporting_group_takes_the_key_its_procedure_gives_and_keeps_its_account_group()
        {
            // Returns answers 41 for any command, and the service takes that as the new group's
            // key.
            var connection = new RecordingConnection { Returns = c => 41 };
            // ArpGrpId is not set here; it must come from the procedure.
            var group = new Finance.ArpGrp { CompId = 3, ArpGrpDesc = "Export", ArpAccGrpId = 7 };

            AsEmployee(() =>
            {
                using (var service = new ArapGroupService(connection))
                {
                    // Called directly rather than through Submit, so only the insert logic runs.
                    service.InsertArpGrp(group);
                }
            });

            // Exactly one command is sent: the procedure call, with no separate INSERT.
            Assert.Contains("[dbo].[FinBasicAddSetting]", Assert.Single(connection.Commands).CommandText);
            Assert.Equal(41, group.ArpGrpId);
            // Taking the key from the procedure must leave the account group 7 that the caller
            // set.
            Assert.Equal(7, group.ArpAccGrpId);
        }
    }
}
