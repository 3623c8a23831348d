/*
 * Category of a did-you-know card: App or General.
 */
namespace MAUIPrototype.Model.CardModels;

public enum DidYouKnowCategory { App, General }
