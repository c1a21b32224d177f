// Stand-in for the Unity engine's web requests. With no server setting it is offline and every
// request fails at once; with GAME_SERVER_URL set, every request goes to that server on this
// machine with its path and query kept. No other address is ever connected to.
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace UnityEngine
{
	public class WWW : IDisposable
	{
		private static readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(10) };
		private readonly Task<HttpResponseMessage> request;
		private readonly CancellationTokenSource cancel = new CancellationTokenSource();
		private string body;
		private string failure;

		public readonly string url;

		public WWW(string url) : this(url, null)
		{
		}

		/// <summary>Posts the form's fields, or gets the URL when there is no form.</summary>
		public WWW(string url, WWWForm form)
		{
			this.url = url;
			if (Engine.ServerUrl == null)
			{
				failure = "Cannot resolve destination host";
				return;
			}
			Uri original = new Uri(url);
			string local = Engine.ServerUrl + original.PathAndQuery;
			request = form == null
				? client.GetAsync(local, cancel.Token)
				: client.PostAsync(local, new FormUrlEncodedContent(form.fields), cancel.Token);
		}

		public bool isDone
		{
			get { return request == null || request.IsCompleted; }
		}

		/// <summary>Null on success; otherwise what went wrong.</summary>
		public string error
		{
			get
			{
				Finish();
				return failure;
			}
		}

		public string text
		{
			get
			{
				Finish();
				return body ?? string.Empty;
			}
		}

		/// <summary>Stops a request still under way and frees its response.</summary>
		public void Dispose()
		{
			cancel.Cancel();
			if (request != null && request.IsCompletedSuccessfully)
				request.Result.Dispose();
		}

		private void Finish()
		{
			if (request == null || body != null || failure != null)
				return;
			try
			{
				HttpResponseMessage response = request.GetAwaiter().GetResult();
				body = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
				if (!response.IsSuccessStatusCode)
					failure = (int)response.StatusCode + " " + response.ReasonPhrase;
			}
			catch (Exception e)
			{
				failure = e.GetBaseException().Message;
			}
		}
	}

	public class WWWForm
	{
		internal readonly List<KeyValuePair<string, string>> fields = new List<KeyValuePair<string, string>>();

		public void AddField(string fieldName, string value)
		{
			fields.Add(new KeyValuePair<string, string>(fieldName, value));
		}

		public void AddField(string fieldName, int value)
		{
			AddField(fieldName, value.ToString());
		}
	}
}
