// Stand-in for the Unity engine's built-in components (Rigidbody, Collider, Animation,
// AudioSource, ParticleSystem, renderers, GUITexture, TextMesh, Light, Camera) and Collision:
// only the members the game's scripts use. Nothing is drawn or heard; the state is kept.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	/// <summary>Moves by its velocity each physics step: force over mass, drag, no gravity.</summary>
	public class Rigidbody : Component
	{
		Vector3 kuvvet;

		public Vector3 velocity { get; set; }

		public float mass { get; set; } = 1;

		public float drag { get; set; }

		public bool freezeRotation { get; set; }

		public void AddForce(Vector3 force) => kuvvet = kuvvet + force;

		internal void Ilerle(float adim)
		{
			velocity = (velocity + kuvvet * (adim / mass)) * Math.Max(0, 1 - drag * adim);
			kuvvet = Vector3.zero;
			transform.position = transform.position + velocity * adim;
		}
	}

	public class Collider : Component
	{
		public bool isTrigger { get; set; }
	}

	public class Collision
	{
		public Collision(GameObject gameObject) => this.gameObject = gameObject;

		public GameObject gameObject { get; }
	}

	public class AnimationState
	{
		internal bool oynuyor;

		public float time { get; set; }

		public float speed { get; set; } = 1;

		public float length => 1;
	}

	/// <summary>
	/// States are made on first use. A playing state's time advances by speed × deltaTime and the
	/// state stops, rewound, at either end. Playing one state stops the others.
	/// </summary>
	public class Animation : Behaviour
	{
		readonly Dictionary<string, AnimationState> durumlar = new Dictionary<string, AnimationState>();

		public AnimationState this[string name] => durumlar.TryGetValue(name, out var durum) ? durum : durumlar[name] = new AnimationState();

		public bool isPlaying => durumlar.Values.Any(d => d.oynuyor);

		public void Play() => Play(durumlar.Keys.FirstOrDefault() ?? string.Empty);

		public void Play(string animation)
		{
			foreach (var ad in durumlar.Keys.Where(ad => ad != animation).ToList()) Stop(ad);
			this[animation].oynuyor = true;
		}

		public void CrossFade(string animation) => Play(animation);

		public void Stop()
		{
			foreach (var ad in durumlar.Keys) Stop(ad);
		}

		public void Stop(string name)
		{
			this[name].oynuyor = false;
			this[name].time = 0;
		}

		internal void Ilerle(float sure)
		{
			foreach (var durum in durumlar.Values.Where(d => d.oynuyor))
			{
				durum.time += durum.speed * sure;
				if (durum.time >= durum.length || durum.time < 0)
				{
					durum.oynuyor = false;
					durum.time = 0;
				}
			}
		}
	}

	public class AudioSource : Behaviour
	{
		public bool isPlaying { get; private set; }

		public bool mute { get; set; }

		public void Play() => isPlaying = true;

		public void Stop() => isPlaying = false;
	}

	public class ParticleSystem : Component
	{
		public bool isPlaying { get; internal set; } = true;

		public void Stop() => isPlaying = false;
	}

	public class Renderer : Component
	{
		public bool enabled { get; set; } = true;
	}

	public class SpriteRenderer : Renderer
	{
		public Color color { get; set; } = new Color(1, 1, 1, 1);
	}

	public class GUITexture : Behaviour
	{
		public Color color { get; set; } = new Color(0.5f, 0.5f, 0.5f, 0.5f);
	}

	public class TextMesh : Component
	{
		public string text { get; set; } = string.Empty;
	}

	public class Light : Behaviour
	{
		public float intensity { get; set; } = 1;
	}

	public class Camera : Behaviour
	{
		public float farClipPlane { get; set; } = 1000;

		/// <summary>The active camera tagged "MainCamera".</summary>
		public static Camera main => Motor.Bilesenler<Camera>().FirstOrDefault(k => k.enabled && k.gameObject.tag == "MainCamera");

		public Vector3 ScreenToViewportPoint(Vector3 position) => new Vector3(position.x / Screen.width, position.y / Screen.height, position.z);

		/// <summary>A ray from the camera through the screen point, with a 60 degree view.</summary>
		public Ray ScreenPointToRay(Vector3 position)
		{
			Vector3 bakis = ScreenToViewportPoint(position);
			float yukseklik = (float)Math.Tan(Math.PI / 6);
			float genislik = yukseklik * Screen.width / Screen.height;
			var yon = new Vector3((bakis.x * 2 - 1) * genislik, (bakis.y * 2 - 1) * yukseklik, 1);
			return new Ray(transform.position, transform.TransformDirection(yon));
		}
	}
}
