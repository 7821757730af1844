/*
 * Rescales a particle system on Awake to match the first UIRoot's scaling. It multiplies shape
 * radius and scale, start size, gravity, and x and y velocity by manualHeight / activeHeight. For
 * example, 720 / 1080 shrinks everything to two thirds.
 */
using UnityEngine;

[RequireComponent(typeof(ParticleSystem))]
public class PartilceScalerForNGUI : MonoBehaviour
{
	private void Awake()
	{
		UIRoot uiRoot = UIRoot.list[0];
		ParticleSystem particles = GetComponent<ParticleSystem>();
		// These module structs write through to the particle system, so assigning their properties
		// changes the system without reassigning the module.
		ParticleSystem.MainModule main = particles.main;
		ParticleSystem.ShapeModule shape = particles.shape;
		ParticleSystem.VelocityOverLifetimeModule velocityOverLifetime = particles.velocityOverLifetime;
		float scaleFactor = (float)uiRoot.manualHeight / (float)uiRoot.activeHeight;
		shape.radius *= scaleFactor;
		shape.scale *= scaleFactor;
		// Each curve mode is rebuilt its own way. Constants are multiplied directly, while curves
		// keep their shape and only their multiplier is scaled.
		switch (main.startSize.mode)
		{
		case ParticleSystemCurveMode.Constant:
			main.startSize = new ParticleSystem.MinMaxCurve(main.startSize.constant * scaleFactor);
			break;
		case ParticleSystemCurveMode.TwoConstants:
			main.startSize = new ParticleSystem.MinMaxCurve(main.startSize.constantMin * scaleFactor, main.startSize.constantMax * scaleFactor);
			break;
		case ParticleSystemCurveMode.Curve:
			main.startSize = new ParticleSystem.MinMaxCurve(main.startSize.curveMultiplier * scaleFactor, main.startSize.curve);
			break;
		case ParticleSystemCurveMode.TwoCurves:
			main.startSize = new ParticleSystem.MinMaxCurve(main.startSize.curveMultiplier * scaleFactor, main.startSize.curveMin, main.startSize.curveMax);
			break;
		}
		switch (main.gravityModifier.mode)
		{
		case ParticleSystemCurveMode.Constant:
			main.gravityModifier = new ParticleSystem.MinMaxCurve(main.gravityModifier.constant * scaleFactor);
			break;
		case ParticleSystemCurveMode.TwoConstants:
			main.gravityModifier = new ParticleSystem.MinMaxCurve(main.gravityModifier.constantMin * scaleFactor, main.gravityModifier.constantMax * scaleFactor);
			break;
		case ParticleSystemCurveMode.Curve:
			main.gravityModifier = new ParticleSystem.MinMaxCurve(main.gravityModifier.curveMultiplier * scaleFactor, main.gravityModifier.curve);
			break;
		case ParticleSystemCurveMode.TwoCurves:
			main.gravityModifier = new ParticleSystem.MinMaxCurve(main.gravityModifier.curveMultiplier * scaleFactor, main.gravityModifier.curveMin, main.gravityModifier.curveMax);
			break;
		}
		// The mode of the x axis decides how both x and y are rebuilt, and z is left unchanged.
		switch (velocityOverLifetime.x.mode)
		{
		case ParticleSystemCurveMode.Constant:
			velocityOverLifetime.x = new ParticleSystem.MinMaxCurve(velocityOverLifetime.x.constant * scaleFactor);
			velocityOverLifetime.y = new ParticleSystem.MinMaxCurve(velocityOverLifetime.y.constant * scaleFactor);
			break;
		case ParticleSystemCurveMode.TwoConstants:
			velocityOverLifetime.x = new ParticleSystem.MinMaxCurve(velocityOverLifetime.x.constantMin * scaleFactor, velocityOverLifetime.x.constantMax * scaleFactor);
			velocityOverLifetime.y = new ParticleSystem.MinMaxCurve(velocityOverLifetime.y.constantMin * scaleFactor, velocityOverLifetime.y.constantMax * scaleFactor);
			break;
		case ParticleSystemCurveMode.Curve:
			velocityOverLifetime.x = new ParticleSystem.MinMaxCurve(velocityOverLifetime.x.curveMultiplier * scaleFactor, velocityOverLifetime.x.curve);
			velocityOverLifetime.y = new ParticleSystem.MinMaxCurve(velocityOverLifetime.y.curveMultiplier * scaleFactor, velocityOverLifetime.y.curve);
			break;
		case ParticleSystemCurveMode.TwoCurves:
			velocityOverLifetime.x = new ParticleSystem.MinMaxCurve(velocityOverLifetime.x.curveMultiplier * scaleFactor, velocityOverLifetime.x.curveMin, velocityOverLifetime.x.curveMax);
			velocityOverLifetime.y = new ParticleSystem.MinMaxCurve(velocityOverLifetime.y.curveMultiplier * scaleFactor, velocityOverLifetime.y.curveMin, velocityOverLifetime.y.curveMax);
			break;
		}
	}
}
