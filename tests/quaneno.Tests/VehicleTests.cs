/*
 * Tests the vehicle catalogue and detail screens against a shared ServerFixture holding three
 * seeded vehicles. OpenCatalogue logs in and opens the catalogue from the drawer; tests then pick
 * rows and switch between the Overview tab (0) and the Specification tab (1). Two tests add
 * vehicles through the API client with a login token, so the new rows appear after the seeded ones
 * at indexes 3 and 4. Those tests delete what they add in finally blocks, so the other tests still
 * see three vehicles.
 */
using System;
using AlraTor;
using AlraTor.Models;
using Xunit;

namespace quaneno.Tests
{
    /// <summary>
    /// The vehicle catalogue (SaleProductList) and a vehicle's detail (SaleProductDetail: Overview
    /// and Specification tabs), on the seeded automobiles.
    /// </summary>
    public class VehicleTests : IClassFixture<ServerFixture>
    {
        readonly ServerFixture server;

        public VehicleTests(ServerFixture server)
        {
            this.server = server;
        }

        static string OpenCatalogue(DeviceSession device)
        {
            device.LogIn("ravi@ralrevex.example", "ravi1234");
            // Returns the catalogue screen snapshot produced by the drawer item.
            return device.Send("menu nav_history");
        }

        [Fact]
        public void CatalogueListsSeededVehiclesWithTheirPictures()
        {
            using (var device = new DeviceSession(server))
            {
                string screen = OpenCatalogue(device);
                Assert.StartsWith("activity SaleProductList \"Vehicles\"", screen);
                Assert.Contains("vehicleList ListView rows 3", screen);
                // Image URLs are built from the fixture's own Url, so every row points at this
                // test server, and the rows follow the seeded order.
                Assert.Contains("row 0: url " + server.Url + "s/brz1/breeze-1.png \"Ralrevex Breeze 110\"", screen);
                Assert.Contains("row 1: url " + server.Url + "s/stm1/storm-1.png \"Ralrevex Storm 150\"", screen);
                Assert.Contains("row 2: url " + server.Url + "s/trl1/trail-1.png \"Ralrevex Trail 220\"", screen);

                // Back from the catalogue goes to MainActivity.
                Assert.StartsWith("activity MainActivity", device.Send("back"));
            }
        }

        [Fact]
        public void OverviewShowsNameEngineDisplacementAndImages()
        {
            using (var device = new DeviceSession(server))
            {
                OpenCatalogue(device);
                string screen = device.Send("pick vehicleList 0");
                Assert.StartsWith("activity SaleProductDetail", screen);
                Assert.Contains("tabs [Overview] Specification", screen);
                Assert.Contains("bike_name TextView \"Ralrevex Breeze 110\"", screen);
                Assert.Contains("engine_type TextView \"Single cylinder, air cooled\"", screen);
                Assert.Contains("displacement TextView \"109.5 cc\"", screen);
                // The slider reports two pages starting at page 0, and picking page 1 must show
                // the second image URL.
                Assert.Contains("image_slide ViewPager page 0 of 2", screen);
                Assert.Contains("ImageView url " + server.Url + "s/brz1/breeze-1.png", screen);

                Assert.Contains("ImageView url " + server.Url + "s/brz2/breeze-2.png", device.Send("pick image_slide 1"));
            }
        }

        /// <summary>
        /// A vehicle without pictures shows its own engine type and displacement, not the vehicle's
        /// opened before; one without those attributes shows none.
        /// </summary>
        [Fact]
        public void OverviewOfAVehicleWithoutPicturesShowsItsOwnAttributes()
        {
            // Vehicles are created through the API, not the app. AutomobileID is sent as -1, and
            // the returned id is kept for attributes and cleanup. Only the first vehicle gets
            // attributes; the second has none.
            var client = new AlraTorClient(new Uri(server.Url), null);
            var sales = client.Sales;
            string token = client.User.ValidateLogin1(new ValidateLogin1RqstMdl { EmailOrMobile = "ravi@ralrevex.example", Password = "ravi1234" }).LoginToken;
            int? id = sales.UpdateAutomobile(new UpdateAutomobileRqstMdl { LoginToken = token, AutomobileID = -1, Automobile = "Ralrevex Pebble 50", AutomobileTypeID = 1 }).AutomobileID;
            int? bare = sales.UpdateAutomobile(new UpdateAutomobileRqstMdl { LoginToken = token, AutomobileID = -1, Automobile = "Ralrevex Pebble Kit", AutomobileTypeID = 1 }).AutomobileID;
            sales.UpdateAttributeForAutomobile(new UpdateAttributeForAutomobileRqstMdl
            {
                LoginToken = token,
                UID = -1,
                AutomobileID = id,
                UpdateAttributeForAutomobileRows = new[]
                {
                    new UpdateAttributeForAutomobileRows { CategoryID = 1, AttributeID = 1, AttributeOrder = 1, AttributeValue = "Electric hub motor", IsActive = 1 },
                    new UpdateAttributeForAutomobileRows { CategoryID = 1, AttributeID = 2, AttributeOrder = 2, AttributeValue = "49 cc", IsActive = 1 }
                }
            });
            try
            {
                using (var device = new DeviceSession(server))
                {
                    OpenCatalogue(device);
                    // Opening the first seeded vehicle first puts its engine data on screen, so
                    // the later checks prove the new vehicles show their own values and not
                    // leftovers.
                    Assert.Contains("displacement TextView \"109.5 cc\"", device.Send("pick vehicleList 0"));
                    device.Send("back");
                    string screen = device.Send("pick vehicleList 3");
                    Assert.Contains("bike_name TextView \"Ralrevex Pebble 50\"", screen);
                    Assert.Contains("engine_type TextView \"Electric hub motor\"", screen);
                    Assert.Contains("displacement TextView \"49 cc\"", screen);
                    device.Send("back");
                    // Row 4 has no attributes, so neither of row 3's values may appear.
                    screen = device.Send("pick vehicleList 4");
                    Assert.Contains("bike_name TextView \"Ralrevex Pebble Kit\"", screen);
                    Assert.DoesNotContain("Electric hub motor", screen);
                    Assert.DoesNotContain("49 cc", screen);
                }
            }
            finally
            {
                // Both vehicles are deleted even if an assertion failed, keeping three rows for
                // the other tests.
                sales.DeleteAutomobile(new DeleteAutomobileRqstMdl { LoginToken = token, AutomobileID = id });
                sales.DeleteAutomobile(new DeleteAutomobileRqstMdl { LoginToken = token, AutomobileID = bare });
            }
        }

        /// <summary>A vehicle removed while the list is open: both tabs say so, and show nothing of the vehicle opened before.</summary>
        [Fact]
        public void AVehicleThatCannotBeLoadedShowsAnError()
        {
            var client = new AlraTorClient(new Uri(server.Url), null);
            var sales = client.Sales;
            string token = client.User.ValidateLogin1(new ValidateLogin1RqstMdl { EmailOrMobile = "ravi@ralrevex.example", Password = "ravi1234" }).LoginToken;
            int? id = sales.UpdateAutomobile(new UpdateAutomobileRqstMdl { LoginToken = token, AutomobileID = -1, Automobile = "Ralrevex Gone 90", AutomobileTypeID = 1 }).AutomobileID;
            // Records whether the body already deleted the vehicle, so the finally block deletes
            // it only when the test stopped before that point.
            bool deleted = false;
            try
            {
                using (var device = new DeviceSession(server))
                {
                    // The extra vehicle makes four rows. Opening the first vehicle and its
                    // Specification tab loads data that must not reappear for the deleted one.
                    Assert.Contains("vehicleList ListView rows 4", OpenCatalogue(device));
                    device.Send("pick vehicleList 0");
                    device.Send("tab 1");
                    device.Send("back");
                    sales.DeleteAutomobile(new DeleteAutomobileRqstMdl { LoginToken = token, AutomobileID = id });
                    deleted = true;

                    // Row 3 still lists the deleted vehicle, so opening it fails to load. Both
                    // tabs must then show the web service error, with no breeze image, engine text
                    // or "No data found" message.
                    string screen = device.Send("pick vehicleList 3");
                    Assert.StartsWith("activity SaleProductDetail", screen);
                    Assert.Contains("toast \"Error in invoking Web Service\"", screen);
                    Assert.DoesNotContain("109.5 cc", screen);
                    Assert.DoesNotContain("Single cylinder", screen);
                    Assert.DoesNotContain("breeze", screen);

                    screen = device.Send("tab 1");
                    Assert.Contains("toast \"Error in invoking Web Service\"", screen);
                    Assert.DoesNotContain("No data found", screen);
                    Assert.DoesNotContain("Engine", screen);
                }
            }
            finally
            {
                if (!deleted)
                {
                    sales.DeleteAutomobile(new DeleteAutomobileRqstMdl { LoginToken = token, AutomobileID = id });
                }
            }
        }

        /// <summary>The second vehicle, so that the tab reads the tapped row's AutomobileID; each category keeps only its own attributes.</summary>
        [Fact]
        public void SpecificationListsCategoriesWithTheirAttributes()
        {
            using (var device = new DeviceSession(server))
            {
                OpenCatalogue(device);
                // Row 1 is picked rather than row 0, so a tab that read the wrong id would show
                // different data. Expanding group 1 shows exactly one child, and group 0 shows
                // three "Name:Value" children in order.
                device.Send("pick vehicleList 1");
                string screen = device.Send("tab 1");
                Assert.Contains("tabs Overview [Specification]", screen);
                Assert.Contains("expandableListView ExpandableListView groups 2", screen);
                Assert.Contains("group 0: \"Engine\"", screen);
                Assert.Contains("group 1: \"Brakes\"", screen);

                screen = device.Send("pick expandableListView 1");
                Assert.Contains("child 0: \"Front Brake:Disc, 276 mm\"", screen);
                Assert.DoesNotContain("child 1:", screen);

                screen = device.Send("pick expandableListView 0");
                Assert.Contains("child 0: \"Engine Type:Single cylinder, oil cooled\"", screen);
                Assert.Contains("child 1: \"Displacement:149.7 cc\"", screen);
                Assert.Contains("child 2: \"Max Power:14 PS\"", screen);
            }
        }
    }
}
