// Stand-in for the .NET for Android runtime's build step that writes a Java class for each managed
// subclass: here the class source comes from the managed side at run time and is compiled by the
// JDK's compiler inside the running JVM, then defined by this loader.
package standin;

import java.io.ByteArrayOutputStream;
import java.io.OutputStream;
import java.io.StringWriter;
import java.net.URI;
import java.util.HashMap;
import java.util.List;
import java.util.Map;
import javax.tools.FileObject;
import javax.tools.ForwardingJavaFileManager;
import javax.tools.JavaCompiler;
import javax.tools.JavaFileManager;
import javax.tools.JavaFileObject;
import javax.tools.SimpleJavaFileObject;
import javax.tools.ToolProvider;

public final class ClassMaker extends ClassLoader {
	private static final ClassMaker LOADER = new ClassMaker();

	private ClassMaker() {
		super(ClassMaker.class.getClassLoader());
	}

	/** Compiles the source of one class, named in full, and defines it; a compile error is thrown with the compiler's words. */
	public static synchronized Class<?> make(String name, String source) throws Exception {
		JavaCompiler compiler = ToolProvider.getSystemJavaCompiler();
		Map<String, ByteArrayOutputStream> out = new HashMap<>();
		JavaFileManager files = new ForwardingJavaFileManager<JavaFileManager>(compiler.getStandardFileManager(null, null, null)) {
			@Override
			public JavaFileObject getJavaFileForOutput(Location location, String className, JavaFileObject.Kind kind, FileObject sibling) {
				return new SimpleJavaFileObject(URI.create("mem:///" + className.replace('.', '/') + kind.extension), kind) {
					@Override
					public OutputStream openOutputStream() {
						ByteArrayOutputStream bytes = new ByteArrayOutputStream();
						out.put(className, bytes);
						return bytes;
					}
				};
			}
		};
		JavaFileObject unit = new SimpleJavaFileObject(URI.create("string:///" + name.replace('.', '/') + ".java"), JavaFileObject.Kind.SOURCE) {
			@Override
			public CharSequence getCharContent(boolean ignoreEncodingErrors) {
				return source;
			}
		};
		StringWriter errors = new StringWriter();
		List<String> options = List.of("-classpath", System.getProperty("java.class.path"), "-proc:none", "-nowarn");
		if (!compiler.getTask(errors, files, null, options, null, List.of(unit)).call())
			throw new IllegalStateException(errors.toString());
		Class<?> made = null;
		for (Map.Entry<String, ByteArrayOutputStream> e : out.entrySet()) {
			byte[] b = e.getValue().toByteArray();
			Class<?> c = LOADER.defineClass(e.getKey(), b, 0, b.length);
			if (e.getKey().equals(name))
				made = c;
		}
		return made;
	}
}
