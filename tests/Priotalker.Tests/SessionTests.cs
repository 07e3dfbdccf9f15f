using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BelbeTra.Proto3;
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;
using Maui.Blazor.Oidc.Persistence;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Maui.Storage;
using Priotalker.Model;
using TrafficGateway;
using Kind = BelbeTra.Proto3.InfoContainer.Types.MessageType;
using AppSocket = Priotalker.Data.WebSocket;
using Index = Priotalker.Pages.Index;

// The phone stand-in's settings are the process's environment: one session at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Priotalker.Tests;

/// <summary>
/// The app's gateway session as the app drives it, against the gateway stand-in on 127.0.0.1.
/// </summary>
public class SessionTests : IAsyncLifetime
{
    /// <summary>
    /// Each test gets a fresh temporary directory, because xUnit makes a new instance per test; the
    /// phone settings, the scenario, the track and the gateway log all live in it.
    /// </summary>
    readonly string dir = Directory.CreateTempSubdirectory("priotalker-session").FullName;
    WebApplication gateway;
    AppSocket app;
    HtmlRenderer renderer;

    /// <summary>
    /// The gateway writes here through its --Log argument; Received and the frequency test read the
    /// lines back.
    /// </summary>
    string Log => Path.Combine(dir, "gateway.log");

    /// <summary>
    /// Must run before any app or page is made, as the app reads the token, the environment name
    /// and the URL from this storage.
    /// </summary>
    public async Task InitializeAsync()
    {
        Environment.SetEnvironmentVariable("PRIOTALKER_PHONE_DIR", dir);
        // Setting null removes the variable, so a denial left by the permission test does not
        // carry over.
        Environment.SetEnvironmentVariable("PRIOTALKER_LOCATION_PERMISSION", null);
        Environment.SetEnvironmentVariable("PRIOTALKER_NETWORK_ACCESS", "Internet");
        // The same token the gateway is started with in StartGateway; a different value would make
        // the two sides disagree.
        await new SecureStorageTokenStore(SecureStorage.Default).SetTokensAsync(new Tokens { AccessToken = "token-1" });
        // The gateway logs this name on connect; the frequency test expects "connected
        // UdapEnvironment=test-env" as the first log line.
        Preferences.Default.Set("Environment", "test-env");
    }

    public async Task DisposeAsync()
    {
        // Null-conditional because the page test never makes an app and a test may fail before
        // Start.
        app?.StopTimer();
        app?.CloseWSConnection();
        // The wait is capped at two seconds so a held dispatcher cannot hang the test run.
        if (renderer != null) // closes the page's session; it waits for the dispatcher, which a session holding it never frees
            await renderer.DisposeAsync().AsTask().WaitAsync(TimeSpan.FromSeconds(2));
        // Stays null when a test fails before its gateway starts; the token cancels the stop after
        // two seconds.
        if (gateway != null)
            await gateway.StopAsync(new CancellationTokenSource(2000).Token);
    }

    async Task Start(int interval, params FmsItsMessage[] scenario)
    {
        await StartGateway(interval, scenario);
        // Keeps an app already made by StartPageOnTrack, whose location services and page updater
        // are running.
        app ??= NewApp();
        // The session loop is left running unawaited; tests watch its effects through Until
        // instead.
        _ = app.HandleSocket();
    }

    async Task StartGateway(int interval, params FmsItsMessage[] scenario)
    {
        var file = Path.Combine(dir, "scenario.jsonl");
        // One JSON-formatted message per line, in the order they are to be sent.
        File.WriteAllLines(file, scenario.Select(m => JsonFormatter.Default.Format(m)));
        // Port 0 lets the system choose a free port, so the real address is only known after
        // StartAsync.
        gateway = Gateway.Create(["--urls=http://127.0.0.1:0", $"--Scenario={file}", $"--Interval={interval}", "--Token=token-1", $"--Log={Log}"]);
        await gateway.StartAsync();
        Preferences.Default.Set("WebsocketUrl", gateway.Urls.First().Replace("http://", "ws://") + "/priotalker/otm/ws");
    }

    /// <summary>
    /// The vehicle id "vehicle-1" is what the location updates and the timestamp answer are
    /// expected to carry.
    /// </summary>
    static AppSocket NewApp() => new(new TestNavigationManager(), new VehicleModel("vehicle-1", "Test", new Externalattributes(), DateTime.Now, DateTime.Now, "car"));

    static async Task Until(Func<bool> condition, string what)
    {
        // Polls every 10 ms for at most 10 seconds.
        for (var end = DateTime.UtcNow.AddSeconds(10); DateTime.UtcNow < end; await Task.Delay(10))
        {
            try
            {
                if (condition())
                    return;
            }
            catch (Exception e) when (e is InvalidOperationException or KeyNotFoundException) { } // not there yet, or read while the session writes
        }
        // Throws, so a condition that never holds fails the test with the awaited description.
        Assert.Fail("timed out waiting for " + what);
    }

    /// <summary>
    /// Keeps only lines starting with "received " and parses the rest of each line back into a
    /// message.
    /// </summary>
    List<FmsItsMessage> Received() => File.ReadLines(Log).Where(l => l.StartsWith("received "))
        .Select(l => JsonParser.Default.Parse<FmsItsMessage>(l["received ".Length..])).ToList();

    /// <summary>
    /// Creation time is a fixed base plus second, so the priority case can tell its seven messages
    /// apart; DesiredInterval 2 is what the changed-frequency request carries.
    /// </summary>
    static FmsItsMessage Event(ItsEventCode code, Kind kind, StaticEventMetadata meta = null, string text = "", int second = 0, double lon = 5.1)
        => new()
        {
            MessageType = MessageType.EventMessage,
            Container = new FmsItsContainer
            {
                InfoContainer = new InfoContainer { MessageType = kind, CreationTime = new Timestamp { Seconds = 1_800_000_000 + second }, DesiredInterval = 2 },
                ContentContainer = new ContentContainer
                {
                    ItsEventCode = code,
                    EventInfo = new EventInfo { EventText = text, Location = new Location { Coordinates = { new Point { Latitude = 52.1f, Longitude = (float)lon } } }, StaticEventMetadata = meta ?? new() }
                }
            }
        };

    /// <summary>
    /// Lane 1 of 2, which the lane cases expect as key 1 in the sign status.
    /// </summary>
    static StaticEventMetadata Lane(RoadConfiguration.Types.RoadConfigLocation location, RoadConfiguration.Types.RoadConfigStatus status) => new()
    {
        RoadConfiguration = new RoadConfiguration { RoadConfigLocation = location, RoadConfigStatus = status },
        LaneInfo = new LaneInfo { MaxLaneId = 2, LaneId = 1 }
    };

    /// <summary>
    /// The entry point lies east of the track's start at longitude 5.1, the last turn west of it.
    /// </summary>
    static readonly StaticEventMetadata Zone = new()
    {
        RestrictedZoneInfo = new RestrictedZone
        {
            RestrictionType = RestrictedZone.Types.RestrictionClass.Warning,
            RestrictedDirection = new Maneuver { Direction = { Maneuver.Types.Direction.Left } },
            SuggestedDirection = new Maneuver { Direction = { Maneuver.Types.Direction.Straight } },
            EntryLocation = new Point { Latitude = 52.1f, Longitude = 5.11f },
            LastTurnLocation = new Point { Latitude = 52.1f, Longitude = 5.099f }
        }
    };

    /// <summary>
    /// Serves the status, timing and info cases; the timing case checks the likely time
    /// 1_800_000_010 set here.
    /// </summary>
    static readonly StaticEventMetadata Light = new()
    {
        IvriContainer = new IvriContainer
        {
            TrafficLightStateInformation = new TrafficLightStateInformation { CurrentState = TrafficLightStateInformation.Types.CurrentState.Green },
            TrafficLightTimingInformation = new TrafficLightTimingInformation { LikelyTime = new Timestamp { Seconds = 1_800_000_010 } },
            TrafficLightInfo = new TrafficLightInformation { IntersectionStatus = TrafficLightInformation.Types.IntersectionStatusType.NormalOperation }
        },
        LaneInfo = new LaneInfo { MaxLaneId = 2, LaneId = 1, Maneuvers = { new Maneuver { Direction = { Maneuver.Types.Direction.Straight } } } }
    };

    /// <summary>
    /// The sign the lane cases expect for an open lane.
    /// </summary>
    const string Upstream = "Images/matrix/sign_open.svg";

    (FmsItsMessage[] set, Func<bool> isSet, Func<bool> isCleared) Case(string kind) => kind switch
    {
        "maximum speed" => ([Event(ItsEventCode.MaximumSpeed, Kind.New, new() { SpeedInfo = new() { MaximumSpeedLimit = 80 } })],
            () => app.LocationData.MaximumSpeed == 80, () => app.LocationData.MaximumSpeed == 0),
        "advisory speed" => ([Event(ItsEventCode.AdvisorySpeed, Kind.New, new() { SpeedInfo = new() { OptimalSpeed = 60 } })],
            () => app.LocationData.AdvisorySpeed == 60, () => app.LocationData.AdvisorySpeed == 0),
        "lane upstream" => ([Event(ItsEventCode.LaneConfiguration, Kind.New, Lane(RoadConfiguration.Types.RoadConfigLocation.LocationUpstream, RoadConfiguration.Types.RoadConfigStatus.Open))],
            () => app.MatrixSignsFuture.SignStatus[1] == Upstream && app.MatrixSignsCurrent.SignStatus.Count == 0, () => app.MatrixSignsFuture.SignStatus.Count == 0),
        "lane downstream" => ([Event(ItsEventCode.LaneConfiguration, Kind.New, Lane(RoadConfiguration.Types.RoadConfigLocation.LocationDownstream, RoadConfiguration.Types.RoadConfigStatus.Open))],
            () => app.MatrixSignsCurrent.SignStatus[1] == Upstream && app.MatrixSignsFuture.SignStatus.Count == 0, () => app.MatrixSignsCurrent.SignStatus.Count == 0),
        "lane update" => ([Event(ItsEventCode.LaneConfiguration, Kind.New, Lane(RoadConfiguration.Types.RoadConfigLocation.LocationUpstream, RoadConfiguration.Types.RoadConfigStatus.Open)),
                Event(ItsEventCode.LaneConfiguration, Kind.Update, Lane(RoadConfiguration.Types.RoadConfigLocation.LocationUpstream, RoadConfiguration.Types.RoadConfigStatus.MergeLeft))],
            () => app.MatrixSignsFuture.SignStatus[1] == "Images/matrix/sign_mergeleft.svg", () => app.MatrixSignsFuture.SignStatus.Count == 0),
        "overtaking ban" => ([Event(ItsEventCode.OvertakingBan, Kind.New)], () => app.OvertakingBan.Active, () => !app.OvertakingBan.Active),
        "restricted zone" => ([Event(ItsEventCode.RestrictedAccess, Kind.New, Zone)],
            () => (app.RestrictedAccess.restrictedDirection, app.RestrictedAccess.suggestedDirection, app.RestrictedAccess.restrictionClass) == ("turn_left", "keep_straight", "Warning"),
            () => app.RestrictedAccess.restrictedDirection == null && app.RestrictedAccess.restrictionClass == null),
        "traffic light status" => ([Event(ItsEventCode.TrafficLightStatus, Kind.New, Light, "Traffic Light Status 1234.05")],
            () => app.TrafficLights.LightStatus["1 1234.05"].CurrentState == TrafficLightStateInformation.Types.CurrentState.Green && app.TrafficLights.VRIID == " 1234" && app.TrafficLights.Maneuvers.Count == 1,
            () => app.TrafficLights.LightStatus.Count == 0 && app.TrafficLights.Maneuvers.Count == 0 && app.TrafficLights.VRIID == ""),
        "traffic light timing" => ([Event(ItsEventCode.TrafficLightTiming, Kind.New, Light, "Traffic Light Timing 1234.05")],
            () => app.TrafficLights.TimingInfo["1 1234.05"].LikelyTime.Seconds == 1_800_000_010, () => app.TrafficLights.TimingInfo.Count == 0),
        "traffic light info" => ([Event(ItsEventCode.TrafficLightInfo, Kind.New, Light)],
            () => app.TrafficLights.TrafficLightInformation?.IntersectionStatus == TrafficLightInformation.Types.IntersectionStatusType.NormalOperation, () => app.TrafficLights.TrafficLightInformation == null),
        "wildlife crossing" => ([Event(ItsEventCode.WildlifeCrossing, Kind.New)], () => app.WildlifeCrossing.Active, () => !app.WildlifeCrossing.Active),
        "priority" => (Enumerable.Range(1, 7).Select(i => Event(ItsEventCode.Priority, Kind.New, second: i)).ToArray(),
            () => app.PriorityMessages.Count == 6 && app.PriorityMessages.Keys.First().Seconds == 1_800_000_002, null),
        "priority update" => ([Event(ItsEventCode.Priority, Kind.New, text: "granted"), Event(ItsEventCode.Priority, Kind.Update, text: "granted, green in 5 s")],
            () => app.PriorityMessages.Count == 1 && app.PriorityMessages.Values.First().EventText == "granted, green in 5 s", null),
        _ => throw new ArgumentException(kind)
    };

    /// <summary>
    /// For the priority cases Case returns no cleared check, so no delete is appended; the test
    /// expects seven New messages to leave six entries, the oldest remaining at second 2.
    /// </summary>
    [Theory]
    [InlineData("maximum speed")]
    [InlineData("advisory speed")]
    [InlineData("lane upstream")]
    [InlineData("lane downstream")]
    [InlineData("lane update")]
    [InlineData("overtaking ban")]
    [InlineData("restricted zone")]
    [InlineData("traffic light status")]
    [InlineData("traffic light timing")]
    [InlineData("traffic light info")]
    [InlineData("wildlife crossing")]
    [InlineData("priority")]
    [InlineData("priority update")]
    public async Task EventChangesItsStateAndDeleteClearsIt(string kind)
    {
        var (set, isSet, isCleared) = Case(kind);
        // Cloned so the delete does not change the message already in the scenario.
        var delete = set.Last().Clone();
        delete.Container.InfoContainer.MessageType = Kind.Delete;
        await Start(100, isCleared == null ? set : [.. set, delete]);

        await Until(isSet, kind);
        // The cleared state is only awaited after the set state was seen, so it proves the delete
        // undid it.
        if (isCleared != null)
            await Until(isCleared, kind + " deleted");
    }

    [Theory]
    [InlineData("PRIOTALKER_LOCATION_PERMISSION", "Denied", "No gps service available")]
    [InlineData("PRIOTALKER_NETWORK_ACCESS", "None", "No Internet access")]
    public async Task WithoutPermissionOrInternetThePageSaysSo(string setting, string value, string text)
    {
        // Set before the page is rendered, as the page checks it when it starts the session.
        Environment.SetEnvironmentVariable(setting, value);
        await StartGateway(100, Event(ItsEventCode.MaximumSpeed, Kind.New, new() { SpeedInfo = new() { MaximumSpeedLimit = 80 } }));

        // The page starts the session as it renders, on the renderer's dispatcher, and shows the state as it changes.
        var services = new ServiceCollection().AddLogging().AddSingleton<NavigationManager, TestNavigationManager>().BuildServiceProvider();
        renderer = new HtmlRenderer(services, services.GetRequiredService<ILoggerFactory>());
        // Rendering has to run on the renderer's dispatcher, like every later read of the page.
        var page = await renderer.Dispatcher.InvokeAsync(() => renderer.RenderComponentAsync<Index>());
        string Html()
        {
            var html = renderer.Dispatcher.InvokeAsync(page.ToHtmlString);
            // Gives an empty page when the dispatcher stays busy beyond a second, so Until simply
            // polls again.
            return html.Wait(1000) ? html.Result : "";
        }

        await Until(() => Html().Contains($"<p>{text}</p>"), text + " on the page");
        // Gives a maximum speed event time to arrive; still 0 afterwards shows it did not reach
        // the page.
        await Task.Delay(200);
        Assert.Contains("<th>Maximum speed</th><td>0</td>", Html());
    }

    async Task StartPageOnTrack()
    {
        var track = Path.Combine(dir, "track.csv");
        // Thirty fixes at latitude 52.1, each 0.0002 degrees further east, so the vehicle moves
        // east from longitude 5.1.
        File.WriteAllLines(track, Enumerable.Range(0, 30).Select(i => $"52.1, {5.1 + i * 0.0002:F4}, 13.9, 90, 4.5"));
        Environment.SetEnvironmentVariable("PRIOTALKER_TRACK", track);
        app = NewApp();
        app.StartServicesAndroid();
        app.PageUpdater();
        // Waits for the first fix so later distance and location checks have a position.
        await Until(() => app.LocationData.Latitude != 0, "the first fix on the page");
    }

    [Fact]
    public async Task SessionSendsLocationsAnswersTimestampAndFollowsChangedFrequency()
    {
        await StartPageOnTrack();

        // The gateway sends one scenario message every 1.2 s, so the changed-frequency request,
        // third, arrives about 2.4 to 3.6 s in.
        await Start(1200, Event(ItsEventCode.RestrictedAccess, Kind.New, Zone), Event(ItsEventCode.TrafficLightStatus, Kind.New, Light, "Traffic Light Status 1234.05", lon: 5.105),
            Event(ItsEventCode.ChangedFrequencyRequest, Kind.New));
        await Task.Delay(8100);

        // Every second the page gets the distances: the zone's entry ahead, its last turn behind, the stop line ahead.
        Assert.InRange(int.Parse(app.RestrictedAccess.distanceToRestrictedArea.TrimEnd(' ', 'm')), 500, 700);
        // The last turn at 5.099 lies behind the vehicle, so no distance is shown.
        Assert.Equal("", app.RestrictedAccess.distanceToLastTurn);
        Assert.InRange(app.TrafficLights.DistanceDevice.Distance, 150, 350);

        var log = File.ReadAllLines(Log);
        // The first log line reflects the environment stored in InitializeAsync.
        Assert.Equal("connected UdapEnvironment=test-env", log[0]);
        var received = Received();
        var answer = received.Single(m => m.MessageType == MessageType.TimestampMessage);
        var times = answer.Container.TimestampMessage;
        Assert.Equal("vehicle-1", answer.VehicleId);
        // The app's reception time must lie between the gateway's request and the app's response.
        Assert.InRange(times.RequestReception.ToDateTime(), times.RequestTransmission.ToDateTime(), times.ResponseTransmission.ToDateTime());

        var locations = received.Where(m => m.MessageType == MessageType.LocationUpdate).ToList();
        // Latitude and heading are the track's values; longitude is left out as it changes each
        // fix.
        Assert.All(locations, m => Assert.Equal(("vehicle-1", 52.1, 50, 90), (m.VehicleId, Math.Round(m.Container.LocationUpdate.GeoReference.Lat, 4), m.Container.LocationUpdate.Speed.Value, m.Container.LocationUpdate.Heading.Value)));
        var sent = locations.Select(m => m.Container.LocationUpdate.CreationDate.ToDateTime()).ToList();
        // The gateway asks for the timestamp as it accepts the connection.
        Assert.InRange((sent[0] - times.RequestTransmission.ToDateTime()).TotalSeconds, -0.5, 0.5);
        var gaps = sent.Zip(sent.Skip(1), (a, b) => (b - a).TotalSeconds).ToList();
        // Before the changed-frequency request, updates are about one second apart; after it, the
        // DesiredInterval of 2 from Event gives two-second gaps.
        Assert.All(gaps.Take(3), g => Assert.InRange(g, 0.8, 1.2));
        Assert.All(gaps.TakeLast(2), g => Assert.InRange(g, 1.8, 2.2));
    }

    [Fact]
    public async Task PageKeepsUpdatingAfterATickFails()
    {
        await StartPageOnTrack();
        // A light without a location: each tick fails at its stop-line distance, after the position is taken.
        var light = Event(ItsEventCode.TrafficLightStatus, Kind.New, Light, "Traffic Light Status 1234.05");
        // With no location the stop-line distance cannot be computed on any tick.
        light.Container.ContentContainer.EventInfo.Location = null;
        await Start(100, light);
        await Until(() => app.TrafficLights.VRIID == " 1234", "the light");

        var longitude = app.LocationData.Longitude;
        // Each fix moves 0.0002 degrees, so passing 0.0003 needs at least two more fixes after the
        // light arrived.
        await Until(() => app.LocationData.Longitude > longitude + 0.0003, "two more ticks");
    }
}

class TestNavigationManager : NavigationManager
{
    /// <summary>
    /// Both base and current address are set, which NavigationManager needs before the app can use
    /// it.
    /// </summary>
    public TestNavigationManager() => Initialize("http://localhost/", "http://localhost/");

    /// <summary>
    /// Navigation requests by the app are ignored, so the tests stay on the session.
    /// </summary>
    protected override void NavigateToCore(string uri, bool forceLoad) { }
}
