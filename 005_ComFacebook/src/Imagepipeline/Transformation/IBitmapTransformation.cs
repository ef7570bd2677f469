using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Transformation;

[Register ("com/facebook/imagepipeline/transformation/BitmapTransformation", "", "Com.Facebook.Imagepipeline.Transformation.IBitmapTransformationInvoker")]
public partial interface IBitmapTransformation : global::Android.Runtime.IJavaObject, global::System.IDisposable
{

	// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.transformation']/class[@name='BitmapTransformation']/method[@name='modifiesTransparency' and count(parameter)=0]"
	[Register ("modifiesTransparency", "()Z", "GetModifiesTransparencyHandler:Com.Facebook.Imagepipeline.Transformation.IBitmapTransformationInvoker, Fresco.ImagePipeline.Base")]
	bool ModifiesTransparency ();

	// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.transformation']/class[@name='BitmapTransformation']/method[@name='transform' and count(parameter)=1 and parameter[1][@type='android.graphics.Bitmap']]"
	[Register ("transform", "(Landroid/graphics/Bitmap;)V", "GetTransform_Landroid_graphics_Bitmap_Handler:Com.Facebook.Imagepipeline.Transformation.IBitmapTransformationInvoker, Fresco.ImagePipeline.Base")]
	void Transform (global::Android.Graphics.Bitmap? p0);

}
