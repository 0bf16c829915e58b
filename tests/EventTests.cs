/*
 * Checks the event queue: listeners added to an EventDispatcher, a GameContainer or a
 * UnityDispatcher component are called on the next Engine.Frame, not inside dispatch. ENTER_FRAME
 * listeners are kept on the shared Tick instance. GameContainer forwards Unity update, mouse-down
 * and destroy callbacks through components it adds to its GameObject.
 */
using System.Collections.Generic;
using UnityEngine;
using VelteLix;
using Xunit;

public class EventTests : World
{
	[Fact]
	public void ListenerGetsEachEventOnceOnTheNextFrameInOrder()
	{
		var dispatcher = new EventDispatcher();
		var got = new List<string>();
		Dispatcher.Method listener = e => got.Add(e.type + ":" + e.data.get("n"));
		dispatcher.addEventListener("hit", listener);
		// Adding the same listener twice registers it once: two dispatches give two calls, not
		// four.
		dispatcher.addEventListener("hit", listener);
		for (int n = 1; n <= 2; n++)
		{
			var evt = new Events();
			evt.type = "hit";
			evt.data.put("n", n);
			dispatcher.dispatch(evt);
		}
		Assert.Empty(got);
		Engine.Frame();
		Assert.Equal(new[] { "hit:1", "hit:2" }, got);
		Assert.True(dispatcher.contains("hit", listener));

		dispatcher.removeEventListener("hit", listener);
		Assert.False(dispatcher.contains("hit", listener));
		dispatcher.dispatch(new Events() { type = "hit" });
		Engine.Frame();
		Assert.Equal(2, got.Count);
	}

	[Fact]
	public void EnterFrameListenerRunsEveryFrameThroughTick()
	{
		var dispatcher = new EventDispatcher();
		var times = new List<float>();
		Dispatcher.Method onFrame = e => times.Add(dispatcher.getTimer());
		dispatcher.addEventListener(Events.ENTER_FRAME, onFrame);
		Assert.True(Tick.instance.contains(Events.ENTER_FRAME, onFrame));
		// 0.3 seconds in 0.1 second steps is three frames, so the listener is called three times.
		Engine.Run(0.3f, 0.1f);
		Assert.Equal(3, times.Count);
		Assert.Equal(Time.time, dispatcher.getTimer());

		dispatcher.removeEventListener(Events.ENTER_FRAME, onFrame);
		Engine.Frame();
		Assert.Equal(3, times.Count);

		dispatcher.addEventListener(Events.ENTER_FRAME, onFrame);
		// removeAllEvents also takes the listener off Tick, so the next frame adds nothing.
		dispatcher.removeAllEvents();
		Engine.Frame();
		Assert.Equal(3, times.Count);
	}

	[Fact]
	public void GameContainerForwardsUnityCallbacks()
	{
		var go = new GameObject("box");
		// With a null object, the container finds the GameObject by its name.
		var container = new GameContainer("box", null);
		Assert.Same(go, container.gameObject);
		var got = new List<Events>();
		Dispatcher.Method fn = e => got.Add(e);
		container.addEventListener(Events.UPDATE, fn);
		container.addEventListener(Events.MOUSE_DOWN, fn);
		// One frame gives only the update event; mouse down waits for the message.
		Engine.Frame();
		Assert.Single(got);
		Assert.Equal(Events.UPDATE, got[0].type);
		Assert.Same(container, got[0].target);

		go.SendMessage("OnMouseDown");
		Assert.Equal(Events.MOUSE_DOWN, got[1].type);

		container.removeEventListener(Events.UPDATE, fn);
		Engine.Frame();
		Assert.Equal(2, got.Count);
		// Removing the last update listener removes the GoUpdate component as well.
		Assert.Null(go.GetComponent<GoUpdate>());

		container.clearGameObject();
		Engine.Frame();
		// The component is gone after the frame that follows clearGameObject.
		Assert.Null(go.GetComponent<GoMouseDown>());
	}

	[Fact]
	public void DestroyIsForwardedAtTheEndOfTheFrame()
	{
		var go = new GameObject("crate");
		var container = new GameContainer("crate", go);
		var got = new List<string>();
		container.addEventListener(Events.DESTORY, e => got.Add(e.type));
		Object.Destroy(go);
		// Destroy takes effect at the end of the frame, so nothing is forwarded until Frame runs.
		Assert.Empty(got);
		Engine.Frame();
		Assert.Equal(new[] { Events.DESTORY }, got);
		Assert.True(go == null);
	}

	[Fact]
	public void UnityDispatcherOnAComponent()
	{
		var dispatcher = new GameObject("ui").AddComponent<UnityDispatcher>();
		var got = new List<string>();
		Dispatcher.Method fn = e => got.Add(e.type);
		dispatcher.addEventListener("open", fn);
		Assert.True(dispatcher.contains("open", fn));
		dispatcher.dispatch(new Events() { type = "open" });
		Engine.Frame();
		Assert.Equal(new[] { "open" }, got);
		Assert.Equal(Time.time, dispatcher.getTimer());
	}
}
