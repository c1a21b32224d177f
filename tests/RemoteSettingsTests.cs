/*
 * Checks that settings served over HTTP reach the game: the sale flag, the fallback base URL, ad
 * priorities and keys, and in-app purchase reports. Each test resets the engine and the statics it
 * touches, then starts a LocalServer that points the engine at itself. It advances frames with
 * FrameUntil until the awaited state appears, and only then asserts. One files map can be edited
 * and served again by a second server, and a launch with newEngine false keeps the data folder, so
 * prefs saved by one launch are read by the next.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using UnityEngine;
using Xunit;
using Urls = CoinParty.General.gConstants;

public class RemoteSettingsTests
{
	#region helpers
	/// <summary>A server on a free loopback port: serves a path -> body map (404 otherwise) and
	/// records each request as "METHOD path body"; the engine's requests go to it.</summary>
	private sealed class LocalServer : IDisposable
	{
		/// <summary>
		/// Filled by the serving task and read by the test thread, so every access takes a lock on
		/// this list.
		/// </summary>
		public readonly List<string> requests = new List<string>();
		/// <summary>
		/// Held by reference, so the test may change it before starting another server over the
		/// same map.
		/// </summary>
		private readonly Dictionary<string, string> files;
		private readonly HttpListener listener = new HttpListener();

		public LocalServer(Dictionary<string, string> files)
		{
			this.files = files;
			// Binding port 0 lets the OS choose a free loopback port; the probe is stopped at once
			// so HttpListener can take that port.
			TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
			probe.Start();
			int port = ((IPEndPoint)probe.LocalEndpoint).Port;
			probe.Stop();
			listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
			listener.Start();
			// Pointing the engine here routes its requests to this server; Dispose sets it back to
			// null.
			Engine.ServerUrl = "http://127.0.0.1:" + port;
			// Runs the accept loop on the thread pool so the constructor returns at once.
			Task.Run(Serve);
		}

		private async Task Serve()
		{
			while (true)
			{
				HttpListenerContext c;
				// Closing the listener in Dispose makes the pending GetContextAsync throw, which
				// ends the loop.
				try { c = await listener.GetContextAsync(); }
				catch (Exception) { return; }
				string path = c.Request.Url.AbsolutePath;
				lock (requests)
					requests.Add(c.Request.HttpMethod + " " + path + " " + new StreamReader(c.Request.InputStream).ReadToEnd());
				string body;
				// Unknown paths get 404 with an empty body; e.g. once the common-settings entry is
				// removed, its request gets 404.
				c.Response.StatusCode = files.TryGetValue(path, out body) ? 200 : 404;
				byte[] bytes = Encoding.UTF8.GetBytes(body ?? "");
				c.Response.OutputStream.Write(bytes, 0, bytes.Length);
				c.Response.Close();
			}
		}

		public string[] Requests()
		{
			lock (requests)
				return requests.ToArray();
		}

		public void Dispose()
		{
			listener.Close();
			Engine.ServerUrl = null;
		}
	}

	/// <summary>
	/// Runs at most 200 frames, sleeping 10 ms after each so the server task can answer, which is
	/// about two seconds in all. On time-out it returns silently, leaving the asserts after it to
	/// fail.
	/// </summary>
	private static void FrameUntil(Func<bool> done)
	{
		for (int i = 0; i < 200 && !done(); i++)
		{
			Engine.Frame();
			Thread.Sleep(10);
		}
	}

	private static void Reset()
	{
		// Puts back the statics these tests read or change, so values from an earlier test don't
		// leak in.
		TestGame.Reset(typeof(cMasterPrefs), typeof(cSaleSettings), typeof(cAdsManager), typeof(Singleton<cServerController>),
			typeof(gConstants), typeof(CoinParty.General.gSimulation));
	}

	private const string SettingsPath = "/game/settings_Google.txt";
	#endregion

	#region sale and common settings
	[Fact]
	public void StartedGameTakesAndSavesTheServedSaleAndFallback()
	{
		Reset();
		const string fallback = "http://fallback.example/gs/";
		Dictionary<string, string> files = new Dictionary<string, string> {
			{ SettingsPath, "{\"general_settings\":{\"is_weekend_sale\":1}}" },
			{ "/settings_common.txt", "{\"url_fallback\":\"" + fallback + "\"}" } };
		using (new LocalServer(files))
		{
			StartTests.Launch(newEngine: false);
			// Waits for both values, since they come from two separate files and requests.
			FrameUntil(() => cSaleSettings.isWeekendSale == 1 && cMasterPrefs.Instance.FallBackUrl != null);
			// Pausing inside the using block is what the asserts below expect to have written
			// MasterPrefs.json.
			Engine.Pause(true);
		}
		Assert.Equal(1, cSaleSettings.isWeekendSale);
		AssertUrlsFrom(fallback);
		string saved = File.ReadAllText(Path.Combine(Engine.DataPath, "MasterPrefs.json"));
		Assert.Contains("\"SaleServerCheck\": 1", saved);
		Assert.Contains("\"FallBackUrl\": \"" + fallback + "\"", saved);

		// A later launch: the sale is off, and the common settings fail, so the URLs come from the
		// saved fallback.
		files[SettingsPath] = "{\"general_settings\":{\"is_weekend_sale\":0}}";
		// With the entry gone, the server answers that path with 404.
		files.Remove("/settings_common.txt");
		using (new LocalServer(files))
		{
			// The data folder is kept, so the values saved above are read back.
			StartTests.Launch(newEngine: false);
			// No common file is served now, so a BASE_URL equal to the fallback can only come from
			// the saved prefs.
			FrameUntil(() => cSaleSettings.isWeekendSale == 0 && Urls.BASE_URL == fallback);
		}
		// The served 0 replaces the 1 saved by the first launch.
		Assert.Equal(0, cMasterPrefs.Instance.SaleServerCheck);
		AssertUrlsFrom(fallback);
	}

	[Fact]
	public void WithNoServerTheSavedSaleStays()
	{
		Reset();
		// A sale flag saved earlier; ServerUrl is null after Reset, so nothing can override it.
		cMasterPrefs.Instance.SaleServerCheck = 1;
		TestGame.Add<cSaleSettings>("SaleSettings");
		Engine.RunFrames(3);
		Assert.Equal(1, cSaleSettings.isWeekendSale);
	}

	/// <summary>
	/// Every game URL is the base with a fixed suffix appended; e.g. a base ending in "/gs/" gives
	/// ".../gs/us/" for the user URL.
	/// </summary>
	private static void AssertUrlsFrom(string baseUrl)
	{
		Assert.Equal(baseUrl, Urls.BASE_URL);
		Assert.Equal(baseUrl + "us/", Urls.SERVER_URL_USER);
		Assert.Equal(baseUrl + "iap/ins_iap", Urls.SERVER_URL_IAP);
		Assert.Equal(baseUrl + "iap/credit_transaction", Urls.SERVER_URL_IAP_SUBMISSION);
		Assert.Equal(baseUrl + "notificationsetting/save_device_token", Urls.SEND_DEVICE_TOKEN_URL);
	}
	#endregion

	#region ad settings
	[Fact]
	public void ServedPrioritiesAndKeysReplaceSavedOnesAndReconfigure()
	{
		Reset();
		string json = "{\"ad_provider_priorities\":[6,5],\"ad_provider_keys\":{"
			+ "\"AppLovin\":{\"app_id\":\"al\"},"
			+ "\"ChartBoost\":{\"app_id\":\"cb\",\"app_secret\":\"cbs\"}}}";
		using (new LocalServer(new Dictionary<string, string> { { SettingsPath, json } }))
		{
			cAdsManager ads = GameScenes.BuildAds();
			Engine.Frame();
			// Clearing the ready set after the first frame means the wait below ends only once the
			// ad network reports a video ready again.
			ads.adColony.ready.Clear();
			FrameUntil(() => ads.adColony.isVideoAdAvailable(eAdType.eIncentivizedVideo));

			// Both the live list and the saved list take the served order.
			Assert.Equal(new[] { 6, 5 }, ads.adNetworkPrority);
			Assert.Equal(new[] { 6, 5 }, cMasterPrefs.Instance.AdNetworkProritiesSaved);
			Assert.True(ads.adColony.isVideoAdAvailable(eAdType.eIncentivizedVideo));
		}
		// The keys are still in place after the server is gone.
		Assert.Equal("al", cAdsManager.kAppLovinSDKKey);
		Assert.Equal("al", cMasterPrefs.Instance.AppLovinGameID);
		Assert.Equal("cb", cAdsManager.kChartboostAppID);
		Assert.Equal("cbs", cMasterPrefs.Instance.ChartBoostSceretID);
	}

	[Fact]
	public void EmptyServedPriorityListKeepsTheSavedOne()
	{
		Reset();
		List<int> saved = new List<int> { 2, 3 };
		cMasterPrefs.Instance.AdNetworkProritiesSaved = saved;
		using (new LocalServer(new Dictionary<string, string> { { SettingsPath, "{\"ad_provider_priorities\":[]}" } }))
		{
			cAdsManager ads = GameScenes.BuildAds();
			// Compares references, so the wait ends only when the manager uses the very list saved
			// in prefs.
			FrameUntil(() => ads.adNetworkPrority == saved);
			Assert.Equal(new[] { 2, 3 }, ads.adNetworkPrority);
		}
		// The same object: an empty served list neither replaces nor copies the saved one.
		Assert.Same(saved, cMasterPrefs.Instance.AdNetworkProritiesSaved);
	}
	#endregion

	#region game server
	[Fact]
	public void SetIAPDataReachesServerWithProductAndChosenEnvironment()
	{
		Reset();
		// A no-op scene, so choosing live does not go on into loading.
		Engine.Scenes["SceneLoading"] = () => { };
		// Choosing live sets the environment sent with the request, expected below as
		// environment_id=1.
		TestGame.Add<StartScene>("StartScene").LiveClicked();
		using (LocalServer server = new LocalServer(new Dictionary<string, string> { { "/cp_v3/cp_gs/index.php/iap/ins_iap", "{\"status\":\"S1\"}" } }))
		{
			Singleton<cServerController>.Instance.SetIAPData("coins_1");
			FrameUntil(() => server.Requests().Length > 0);
			// Five more frames give any second request time to arrive, so Assert.Single also
			// proves none followed.
			Engine.RunFrames(5);

			string request = Assert.Single(server.Requests());
			Assert.StartsWith("POST /cp_v3/cp_gs/index.php/iap/ins_iap ", request);
			Assert.Contains("pid=coins_1", request);
			Assert.Contains("environment_id=1", request);
		}
	}

	[Fact]
	public void FailedIAPAnswerIsReportedAsBadData()
	{
		Reset();
		// Serves status S2 instead of S1, which the test expects to lead to an error report.
		using (LocalServer server = new LocalServer(new Dictionary<string, string> { { "/cp_v3/cp_gs/index.php/iap/ins_iap", "{\"status\":\"S2\"}" } }))
		{
			Singleton<cServerController>.Instance.SetIAPData("coins_1");
			// Waits for the IAP post and the error report that follows it.
			FrameUntil(() => server.Requests().Length > 1);

			string[] requests = server.Requests();
			Assert.Equal(2, requests.Length);
			Assert.StartsWith("POST /CoinPartyCandyClientErrors ", requests[1]);
			Assert.Contains("error_code=20", requests[1]);
			// No environment is chosen in this test, so the value put back by Reset is sent.
			Assert.Contains("environment_id=2", requests[1]);
		}
	}
	#endregion
}
