namespace QUALENIX.Publish.PdfPublish {

// Members carry the names that the PDF specification gives these settings. The first member of each
// is the value an object starts with.

/// <summary>
/// Where a script comes from: its text itself, or a file that holds it.
/// </summary>
public enum OdPdfPublish_Source_Type {
  Text,
  File
}

/// <summary>
/// A link's highlighting when it is clicked (the H entry of a link annotation).
/// </summary>
public enum OdPdfPublish_Highlighting_Mode {
  None,
  Invert,
  Outline,
  Push
}

/// <summary>
/// The icon of a text annotation.
/// </summary>
public enum OdPdfPublish_StickyNotes_StickyNoteTypes {
  Comment,
  Key,
  Note,
  Help,
  NewParagraph,
  Paragraph,
  Insert
}

/// <summary>
/// The states of the Marked state model.
/// </summary>
public enum OdPdfPublish_StickyNotes_StickyNoteMarkedStates {
  Unmarked,
  Marked
}

/// <summary>
/// The states of the Review state model.
/// </summary>
public enum OdPdfPublish_StickyNotes_StickyNoteReviewStates {
  None,
  Accepted,
  Rejected,
  Cancelled,
  Completed
}

/// <summary>
/// The lighting schemes of a 3D view.
/// </summary>
public enum OdPdfPublish_Lighting_Mode {
  Artwork,
  None,
  White,
  Day,
  Night,
  Hard,
  Primary,
  Blue,
  Red,
  Cube,
  CAD,
  Headlamp
}

/// <summary>
/// The render modes of a 3D view.
/// </summary>
public enum OdPdfPublish_Rendering_Mode {
  Solid,
  SolidWireframe,
  Transparent,
  TransparentWireframe,
  BoundingBox,
  TransparentBoundingBox,
  TransparentBoundingBoxOutline,
  Wireframe,
  ShadedWireframe,
  HiddenWireframe,
  Vertices,
  ShadedVertices,
  Illustration,
  SolidOutline,
  ShadedIllustration
}

}
