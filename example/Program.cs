// Does the host's part: gives an AnimSpeed a 3 s clip "Open", enables it, then reverses it.
using UnityEngine;

var animSpeed = new AnimSpeed { Anim = "Open", Speed = 1.5f, myDelay = 2 };
var animation = new Animation { ["Open"] = new AnimationState { length = 3 } };
var open = animation["Open"];
animSpeed.gameObject.Add(animation);
animSpeed.OnEnable();
System.Console.WriteLine($"{Time.time} s: {animation.playing} at {open.speed}");
animSpeed.StartCoroutine("ReverseAnim");
System.Console.WriteLine($"{Time.time} s: at {open.speed} from {open.normalizedTime}, active {animSpeed.gameObject.activeSelf}");
