// Stand-in for Unity: Social.localUser and UnityEngine.SocialPlatforms.ILocalUser (no platform: sign-in always fails)
using System;
using UnityEngine.SocialPlatforms;

namespace UnityEngine.SocialPlatforms
{
	public interface ILocalUser
	{
		void Authenticate(Action<bool> callback);
	}
}

namespace UnityEngine
{
	public static class Social
	{
		sealed class NoPlatformUser : ILocalUser
		{
			public void Authenticate(Action<bool> callback) => callback?.Invoke(false);
		}

		public static ILocalUser localUser { get; } = new NoPlatformUser();
	}
}
